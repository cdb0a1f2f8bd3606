using System;
using System.Data;
using System.Data.Common;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class dlgFixedAssets : Repository.dlgLeftMenuBase
    {
        #region Tables, columns, queries and texts

        /// <summary>
        /// The columns of the fixed asset row (materialassets) that LoadFixedAsset reads and Save writes,
        /// and of the lists the combos show.
        /// </summary>
        private static class SysTables
        {
            public const string PK = "prt_PartnerID";
            public const string PartnerName = "prt_Name";
            public const string Code = "Code";
            public const string Name = "Name";
            public const string AccNoHTML = "AccNoHTML";
            public const string DimensionCode = "DimensionCode";
            public const string tblDimensions = "Dimensions";
            // The key column of the resource charges grid.
            public const string tblFAResourceCharges = "ID";
            public const string ParentCode = "ParentCode";
            public const string Comment = "Comment";
            public const string DocumentNo = "DocumentNo";
            public const string Description = "Description";
            public const string Quantity = "Quantity";
            public const string SerialNo = "SerialNo";
            public const string InventoryNo = "InventoryNo";
            public const string PartnerCode = "PartnerCode";
            public const string FAGroup = "FAGroup";
            public const string Type = "Type";
            public const string FixedAssetType1 = "FixedAssetType1";
            public const string FixedAssetType2 = "FixedAssetType2";
            public const string AccCapitalAcq = "AccCapitalAcq";
            public const string AccDeprAcc = "AccDeprAcc";
            public const string AccumDeprAcc = "AccumDeprAcc";
            public const string MaintnAcc = "MaintnAcc";
            public const string AccImpairAcc = "AccImpairAcc";
            public const string PurchaseDate = "PurchaseDate";
            public const string DateFrom = "DateFrom";
            public const string DateTo = "DateTo";
            public const string DeprStartDate = "DeprStartDate";
            public const string DeprEndDate = "DeprEndDate";
            public const string WarrantyDate = "WarrantyDate";
            public const string PurchaseAmount = "PurchaseAmount";
            public const string PurchaseAmountLCY = "PurchaseAmountLCY";
            public const string AmountInVAT = "AmountInVAT";
            public const string AmountInVATLCY = "AmountInVATLCY";
            public const string PriceLCY = "PriceLCY";
            public const string InsurPayFrom = "InsurPayFrom";
            public const string PriceCorrYear = "PriceCorrYear";
            public const string ExpectedWorkingTime = "ExpectedWorkingTime";
            public const string BalPriceLCY = "BalPriceLCY";
            public const string YesNo = "YesNo";
            public const string BalAccumDepr = "BalAccumDepr";
            public const string PurchaseWorkHour = "PurchaseWorkHour";
            public const string Depreciate = "Depreciate";
            public const string UserID = "UserID";
            public const string SetupPlace = "SetupPlace";
            public const string PurchaseWorkHourUnit = "PurchaseWorkHourUnit";
            public const string ResponsCentre = "ResponsCentre";
        }

        /// <summary>
        /// The dialog's queries (MySQL).
        /// </summary>
        private static class DCSqlCommands
        {
            public const string sqlGetFixedAssType = "SELECT Code, Name FROM FixedAssetTypes ORDER BY Code";
            public const string sqlGetNextDocumentNo = "SELECT CAST(IFNULL(MAX(ID), 0) + 1 AS CHAR) AS Code FROM materialassets";
            public const string sqlInsertFixedAsset = "INSERT INTO materialassets (ParentCode) VALUES (@PLID)";
            // The table whose newest key ReturnPK reads (with DBUtils.ReturnPKSeqName, its key column).
            public const string sqlFixedAssetReturnPK = "materialassets";
            public const string sqlGetFixedAsset = "SELECT * FROM materialassets WHERE ID = ";
            public const string sqlGetFAResourceCharges = "SELECT * FROM FAResourceCharges WHERE FixedAssetID = ";
            public const string sqlUpdateFixedAsset =
                "UPDATE materialassets SET Code = @Code, Name = @Name, DocumentNo = @DocumentNo, Description = @Description, " +
                "Quantity = @Quantity, SerialNo = @SerialNo, InventoryNo = @InventoryNo, PartnerCode = @PartnerCode, FAGroup = @FAGroup, " +
                "Type = @Type, FixedAssetType1 = @FixedAssetType1, FixedAssetType2 = @FixedAssetType2, AccCapitalAcq = @AccCapitalAcq, " +
                "AccDeprAcc = @AccDeprAcc, AccumDeprAcc = @AccumDeprAcc, MaintnAcc = @MaintnAcc, AccImpairAcc = @AccImpairAcc, " +
                "PurchaseDate = @PurchaseDate, DateFrom = @DateFrom, DeprStartDate = @DeprStartDate, DeprEndDate = @DeprEndDate, " +
                "WarrantyDate = @WarrantyDate, PurchaseAmount = @PurchaseAmount, PurchaseAmountLCY = @PurchaseAmountLCY, " +
                "AmountInVAT = @AmountInVAT, AmountInVATLCY = @AmountInVATLCY, PriceLCY = @PriceLCY, InsurPayFrom = @InsurPayFrom, " +
                "PriceCorrYear = @PriceCorrYear, ExpectedWorkingTime = @ExpectedWorkingTime, BalPriceLCY = @BalPriceLCY, " +
                "PurchaseWorkHour = @PurchaseWorkHour, Depreciate = @Depreciate, Comment = @Comment, SetupPlace = @SetupPlace, " +
                "PurchaseWorkHourUnit = @PurchaseWorkHourUnit, ResponsCentre = @ResponsCentre WHERE ID = @ID";
        }

        /// <summary>
        /// The account and work hour unit lists of the combos.
        /// </summary>
        private static class CommonData
        {
            public static TDataSetStruct Accounts
            {
                get { return DBUtils.GetDataSet("SELECT Code AS AccNoHTML, FullName AS Name FROM GLAccounts ORDER BY Code"); }
            }

            public static TDataSetStruct WorkHourUnits
            {
                get { return DBUtils.GetDataSet("SELECT Code, Name FROM WorkHourUnits ORDER BY Code"); }
            }
        }

        /// <summary>
        /// The right that opens the dialog and the message shown without it.
        /// </summary>
        private static class RegisteredNames
        {
            public const string formFixedAssetOrMaterialRight = "AR_FixedAssetAddRecord";
            public const string activityNotPossibleWithYourLogin = "A művelet az Ön bejelentkezésével nem végezhető el.";
        }

        private enum ExceptionTypes { Application_error }

        /// <summary>
        /// The dialog's numbered messages, texts and queries, read by number: a stand-in that decodes
        /// nothing and gives the number itself as text, as the decoders of A/HiddenStrings.cs.
        /// </summary>
        private static class LM
        {
            public static string Msg(int number)
            {
                return number.ToString();
            }
        }

        #endregion

        // Setup's mode: true while the combos and the stored values are filled.
        private bool change = false;
        // Setup opens (and commits) its own transaction.
        private bool transaction = false;
        // The asset is in use (a use start date is stored and it is no copy): its purchase and
        // depreciation fields are locked.
        private bool fieldEnabled = false;
        // ContractAssets_CheckedChanged is clearing the contract fields.
        private bool bIsDLClose = false;
        // UpdateDLCost's clearing of the liquidation runs in the open transaction.
        private bool boolIsRevaluat = false;
        private decimal decDepreciationLCY = 0;
        private decimal decTaxDepThisDateLCY = 0;

        /// <summary>
        /// Shows the book and tax amortization of the asset for its value (Actualise).
        /// </summary>
        private void CalcAmounts(double amountInVATLCY, double priceCorrYear, double balPriceLCY, double insurPayFrom, double workPeriod)
        {
            Actualise(amountInVATLCY, 0, 0, 0, 0);
        }

        /// <summary>
        /// Left empty: no file of this part holds the asset's information list; -1 moves to no row.
        /// </summary>
        private void SetFAInformation(int LocateID)
        {
        }

        /// <summary>
        /// Left empty: no file of this part holds the asset's status list; -1 moves to no row.
        /// </summary>
        private void SetFAStatus(int LocateID)
        {
        }

        /// <summary>
        /// Writes the controls back into the asset row that Setup inserted or read (the columns
        /// LoadFixedAsset reads), in its own transaction when Setup opened one, else in the caller's.
        /// Returns false (and logs) when the write fails.
        /// </summary>
        private bool Save()
        {
            try
            {
                if (transaction)
                    DBUtils.BeginTransaction();
                DbCommand cmd = DBUtils.CommandUpdate();
                cmd.CommandText = DCSqlCommands.sqlUpdateFixedAsset;
                cmd.Parameters.Add(DBUtils.GetDBParamString("Code", tbCode.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamString("Name", tbName.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamString("DocumentNo", tbDocNo.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamString("Description", tbDescription.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("Quantity", tbQuantity.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamString("SerialNo", tbSerialNo.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamString("InventoryNo", tbInventNo.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("PartnerCode", Functions.ComboSelValue(cbxPartner)));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("FAGroup", Functions.ComboSelValue(cbxFixedAssetGroup)));
                cmd.Parameters.Add(DBUtils.GetDBParamString("Type", cbxType.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamString("FixedAssetType1", cbxFixedAsset1.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamString("FixedAssetType2", cbxFixedAsset2.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamString("AccCapitalAcq", cbxAccCapitalAcq.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamString("AccDeprAcc", cbxAccDeprAcc.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamString("AccumDeprAcc", cbxAccumDeprAcc.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamString("MaintnAcc", cbxMaintnAcc.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamString("AccImpairAcc", cbxAccImpairAcc.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamDate("PurchaseDate", dtpPurchaseDate.Value));
                cmd.Parameters.Add(DBUtils.GetDBParamDate("DateFrom", dtpUseStartDate.Value));
                cmd.Parameters.Add(DBUtils.GetDBParamDate("DeprStartDate", dtpDeprStartDate.Value));
                cmd.Parameters.Add(DBUtils.GetDBParamDate("DeprEndDate", dtpDeprEndDate.Value));
                cmd.Parameters.Add(DBUtils.GetDBParamDate("WarrantyDate", dtpWarrantyDate.Value));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("PurchaseAmount", FinFunc.GetObjValDouble(tbPurchaseAmount.Text, 0)));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("PurchaseAmountLCY", FinFunc.GetObjValDouble(tbPurchaseAmountLCY.Text, 0)));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("AmountInVAT", FinFunc.GetObjValDouble(tbAmountInVAT.Text, 0)));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("AmountInVATLCY", FinFunc.GetObjValDouble(tbAmountInVATLCY.Text, 0)));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("PriceLCY", FinFunc.GetObjValDouble(tbPriceLCY.Text, 0)));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("InsurPayFrom", FinFunc.GetObjValDouble(tbInsurPayFrom.Text, 0)));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("PriceCorrYear", FinFunc.GetObjValDouble(tbPriceCorrYear.Text, 0)));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("ExpectedWorkingTime", FinFunc.GetObjValDouble(tbWorkPeriod.Text, 0)));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("BalPriceLCY", FinFunc.GetObjValDouble(tbBalPriceLCY.Text, 0)));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("PurchaseWorkHour", FinFunc.GetObjValDouble(tbPurchaseWorkHour.Text, 0)));
                cmd.Parameters.Add(DBUtils.GetDBParamBool("Depreciate", chbDepreciate.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamString("Comment", tbComment.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamString("SetupPlace", tbFA_SetupPlace.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamString("PurchaseWorkHourUnit", cbxPurachaseWorkHourUnit.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamString("ResponsCentre", cbxResponsCentre.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("ID", recID));
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                if (transaction)
                    DBUtils.Commit();
                // Saved: the row stays when the dialog closes.
                DelRecOnExit = false;
                return true;
            }
            catch (Exception e)
            {
                if (transaction)
                    DBUtils.Rollback();
                FileUtils.WriteInLogIMA(ExceptionTypes.Application_error.ToString() + " dlgFixedAssets.Save: " + e.Message);
                return false;
            }
        }
    }
}
