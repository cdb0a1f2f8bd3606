using System;
using System.Data;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    // What dlgVehicle's pieces call and no piece holds: the fill of the loaded vehicle row, the reload of
    // the service payments grid, and the names that dlgVehicle.InspectionsAndInsurance reads through the decoder CB (hidden).
    public partial class dlgVehicle
    {
        /// <summary>
        /// The encrypted names that dlgVehicle.InspectionsAndInsurance passes through CB's DecryptString (hidden: each gives its
        /// own name).
        /// </summary>
        private static class GC
        {
            public const string encString_tab_InsurancePayment = "encString_tab_InsurancePayment";
            public const string encString_vehServicePaymentType = "encString_vehServicePaymentType";
            public const string encMsg_DetailError = "encMsg_DetailError";
            public const string encString_tab_assurance = "encString_tab_assurance";
            public const string encString_vehCmb_seainsu_id_document = "encString_vehCmb_seainsu_id_document";
            public const string encString_tab_vehInspection = "encString_tab_vehInspection";
            public const string encString_vehInspection_errorInRefreshGrid = "encString_vehInspection_errorInRefreshGrid";
            public const string encSql_paymentFromAssuId = "encSql_paymentFromAssuId";
            public const string encSql_paymentFromAssuId2 = "encSql_paymentFromAssuId2";
            public const string encString_tab_vehiclepti = "encString_tab_vehiclepti";
            public const string encSql_vehAssurrance = "encSql_vehAssurrance";
            public const string encString_PaymentDaysId = "encString_PaymentDaysId";
            public const string encString_insAssComboTable_seastid_viewname = "encString_insAssComboTable_seastid_viewname";
            public const string encString_tab_Insurance = "encString_tab_Insurance";
            public const string encString_vehAssurrance_errorInRefreshGrid = "encString_vehAssurrance_errorInRefreshGrid";
            public const string encString_tab_vehicleAssurance = "encString_tab_vehicleAssurance";
            public const string encSql_vehCmb = "encSql_vehCmb";
            public const string encString_vehCmb_errorInRefreshGrid = "encString_vehCmb_errorInRefreshGrid";
            public const string encString_vehCmb_id_document = "encString_vehCmb_id_document";
            public const string encString_tab_vehDocuments = "encString_tab_vehDocuments";
        }

        /// <summary>
        /// Shows the loaded vehicle row: its name in the field that takes the focus on load.
        /// </summary>
        private void ShowVehicleRow(DataRow dr)
        {
            if (dr.Table.Columns.Contains("Name"))
                tbName.Text = Convert.ToString(dr["Name"]);
        }

        /// <summary>
        /// Reloads the service payments of the selected service (the parent that btServiceEdit_Click
        /// hands to dlgVehServicePayment) and reselects recToLocate unless it is -1.
        /// </summary>
        private void RefreshServicePayments(int recToLocate)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM crmServicePayments WHERE serID = @serID",
                new MySqlParameter[] { new MySqlParameter("@serID", grdExpService.CurrentID) });
            if (ds.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(gridService, this.Name);
                gridService.Setup(ds.dataSet, "automat", GV.gv.UserData.HeadersMultiline);
                if (recToLocate != -1)
                    gridService.Locate("automat", recToLocate);
            }
            else
            {
                FileUtils.WriteInLogIMA("ERROR: " + ds.BasePackage.LogMessage);
            }
            tbServiceEdit.Enabled = gridService.Rows.Count > 0;
            tbServiceDelete.Enabled = gridService.Rows.Count > 0;
        }
    }
}
