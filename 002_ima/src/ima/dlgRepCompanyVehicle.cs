/*
 * Builds a vehicle count report from one SQL query and shows it through FastReport. On form load
 * or a refresh-button click, the handler runs the query and then fills a four-row table, one row
 * for each tipo_carroceria range (0 - 50, 51 - 90, 91 - 120, 121+). For each range it counts
 * vehicles in three consideracionVT groups. It registers that table with the report template as
 * "RepPanel" and then either previews the report or, when Ctrl is held and a password dialog
 * returns OK, opens the report designer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FastReport;
using Utils;

namespace ima
{
    public partial class dlgRepCompanyVehicle : Repository.dlgRepPreview
    {
        public dlgRepCompanyVehicle()
        {
            InitializeComponent();           
        }

        public void Setup()
        {
            
        }

        /// <summary>
        /// Returns every vehicle row with its company, regional, brand, model and body data, sorted
        /// by company, regional and plate. The caller reads only tipo_carroceria and
        /// consideracionVT from these rows.
        /// </summary>
        private Utils.Definitions.TDataSetStruct GetDataSource()
        {
            string sqlText = string.Format("select " +
                                  "	idinterno " +
                                  "	,cia.razonsocial as compania " +
                                  "	,vw.placa " +
                                  "	,ms.descripcion as marca " +
                                  "	,md.descripcion as modelo " +
                                  "	,tc.tipo_carroceria " +
                                  "	,tc.consideracionVT " +
                                  "	,mr.descripcion as regional " +
                                  "from " +
                                  "	vehiclesimawebvw vw " +
                                  "	inner join maeregional mr on vw.idregional = mr.idregional " +
                                  "	inner join maecompany cia on cia.idcompany = mr.idcompany " +
                                  "	inner join tbl_carroceria tc on vw.id_tipo_carroceria = tc.idtipocarroceria " +
                                  "	left join tbl_marcas ms on vw.marca = ms.id " +
                                  "	left join tbl_modelos md on vw.modelo = md.id " +
                                  "	order by " +
                                  "		cia.razonsocial, mr.descripcion, vw.placa");
			 
            return DatabaseUtils.DBUtils.GetDataSet(sqlText);
        }

        private void dlgRepCompanyVehicle_Load(object sender, System.EventArgs e)
        {
            // The dialog is shown and refreshed before the query blocks the UI thread, so it
            // paints first. The finally block disposes it on every exit, including the early
            // return on error.
            dlgLoadDataMsg dlgLoadDataMsg = new dlgLoadDataMsg();
            try
            {
                dlgLoadDataMsg.Show();
                dlgLoadDataMsg.Refresh();

                Utils.Definitions.TDataSetStruct recordSet = GetDataSource();

                // A nonzero Result marks a failed query; the text is logged and the report is not
                // built.
                if (recordSet.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("REPORTE DE VEHICULOS POR COMPAÑÍA -> " + recordSet.BasePackage.LogMessage);
                    gf.pMessage("THERE WAS AN ERROR WHILE GENERATING THE REPORT. PLEASE, CALL THE ADMINISTRATOR.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }

                DataTable oTable = new DataTable();
                DataColumn oColTitle = oTable.Columns.Add("Title", typeof(string));
                DataColumn oColTotal = oTable.Columns.Add("Total", typeof(int));
                DataColumn oColPrinted = oTable.Columns.Add("Printed", typeof(int));
                DataColumn oColNoPrinted = oTable.Columns.Add("NoPrinted", typeof(int));

                // Each call adds one row. The bounds are inclusive and do not overlap for
                // integers, and the last call's -1 leaves the range open above.
                cargarFila(recordSet, 0, 50, ref oTable);
                cargarFila(recordSet, 51, 90, ref oTable);
                cargarFila(recordSet, 91, 120, ref oTable);
                cargarFila(recordSet, 121, -1, ref oTable);

                
                Report r = new Report();
                r.Preview = reppreview;
                r.Load(Functions.ReportPath() + "Vehiculos/rpVehiclesByCompany.frx");        
                r.RegisterData(oTable, "RepPanel");
                // The report parameter takes the checkbox state at load time.
                r.SetParameterValue("showPrintedAt", chbShowPrintedAtFromRepository.Checked);

                dlgLoadDataMsg.Close();
                // The modifier keys are read at this moment, so Ctrl must still be held when the
                // data has loaded.
                if (Control.ModifierKeys == Keys.Control)
                {
                    dlgReportPassword dlg = new dlgReportPassword();
                    DialogResult dr = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        bool ok = r.Design();
                    }
                }
                else
                {
                    r.Show();
                }
            }
            finally
            {
                dlgLoadDataMsg.Dispose();
            }
        }

        /// <summary>
        /// Scans all query rows three times to fill one table row. Total covers the Printed and
        /// NoPrinted codes together, and those two lists share no code, so in each row Total equals
        /// Printed plus NoPrinted.
        /// </summary>
        private void cargarFila(Utils.Definitions.TDataSetStruct recordSet, int Desde, int Hasta, ref DataTable oTable)
        {
            DataRow oRow = oTable.NewRow();
            cargarFila_1(recordSet, ref oRow, new string[] { "FREE", "VISIT", "SALE 1", "SALE 2", "SALE 3", "C", "I", "N" }, Desde, Hasta, "Total");

            cargarFila_1(recordSet, ref oRow, new string[] { "FREE", "VISIT", "SALE 1", "SALE 2", "SALE 3" }, Desde, Hasta, "Printed");

            cargarFila_1(recordSet, ref oRow, new string[] { "C", "I", "N" }, Desde, Hasta, "NoPrinted");

            oTable.Rows.Add(oRow);
        }
        private void cargarFila_1(Utils.Definitions.TDataSetStruct recordSet, ref DataRow oRow, string[] consVehiclesVT, int Desde, int Hasta, string columna)
        {
            int vehiclesNOCONFRMMTY = 0;
            foreach (DataRow filaP in recordSet.dataSet.Tables[0].Rows)
            {
                int val = FinFunc.GetObjValInt(filaP["tipo_carroceria"], 0);
                // A row counts when its consideracionVT equals one of the given codes and
                // tipo_carroceria lies in the inclusive range Desde..Hasta. Desde 0 drops the lower
                // bound, so values below zero also count, and Hasta -1 drops the upper bound. For
                // example, with 51 and 90, the values 51 and 90 count but 91 does not.
                if (Array.FindAll(consVehiclesVT, delegate (String s) { return s == filaP["consideracionVT"].ToString(); }).Length > 0 &&
                    (val >= Desde || Desde == 0) && (!(val > Hasta && Hasta != -1)))
                        vehiclesNOCONFRMMTY++;
            }
            // Each pass writes the same Title for the row. For example, 121 and -1 give "121+",
            // and 51 and 90 give "51 - 90".
            string t = Desde.ToString();
            t += Hasta == -1 ? "+" : " - " + Hasta;
            oRow["Title"] = t;
            oRow[columna] = vehiclesNOCONFRMMTY;
        }
        
        /// <summary>
        /// Runs on the form's Load event and passes nulls, which the handler never reads.
        /// </summary>
        private void dlgRepCompanyVehicle_Load1(object objSender, EventArgs ea)
        {
            dlgRepCompanyVehicle_Load(null, null);
        }
    }
}
