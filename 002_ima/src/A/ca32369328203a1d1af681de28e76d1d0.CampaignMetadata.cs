/*
 * Creates or updates a master-data metadata row in Atr_Metadatos, then applies a campaign's
 * master-data values for the current data catalog. The static entry methods filter a cached
 * dataset for top-level, non-on-demand rows of the current catalog. For each row they resolve a
 * metadata id, then run a fixed sequence of helper steps and stop with false on the first failure.
 * The insert-or-update method copies its flags from the selected structure row and reads the new
 * id back with LAST_INSERT_ID(). Every write goes through the shared DBUtils.dbTransaction, and
 * rows gathered in memory go into a static DataTable that InitMasterDataTable rebuilds.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using DatabaseUtils;
using ima;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;

namespace A
{
    internal partial class ca32369328203a1d1af681de28e76d1d0
    {
        /// <summary>
        /// Inserta o actualiza el metadato de una estructura de los datos maestros.
        /// </summary>
        /// <param name="estructuraId">Estructura seleccionada.</param>
        /// <param name="valor">Valor metadato.</param>
        /// <param name="atributoId">Id.Atributo.</param>
        /// <param name="nombreMetadato">Nombre metadato.</param>
        /// <param name="metadatoModificacion">Metadato modificación.</param>
        private static int c785f5d1fcc3f57b0c710688d17c3a897(int estructuraId, string valor, int atributoId, string nombreMetadato, int metadatoModificacion)
        {
            try
            {
                // The helper is called with an empty string and false; a result of -1 ends the
                // method before any query runs.
                var ctModificacion =
                    cdea66ecd2d76f393657f16f36a7a8298(metadatoModificacion,
                        atributoId, "", false);

                // Returns -2, not -1, so a caller can tell a failed lookup from an exception,
                // which returns -1.
                if (ctModificacion == -1)
                    return -2;

                // A null value becomes an empty string, and the result is escaped because it is
                // pasted inside quoted SQL literals in the queries below.
                var valorEscapado = MySqlHelper.EscapeString(valor ?? string.Empty);

                TDataSetStruct datosMaestros;
                TDataSetStruct estructura;
                DataRow filaEstructura;

                //++ Recupero id(s) asociado(s) al Dato Maestro...
                datosMaestros =
                    DBUtils.GetDataSet(string.Format(
                        "SELECT AMV_metadato, AMI_metadato, AMT_pkid, MAX(AMT_orden) AS Orden FROM Atr_Met_Valores " +
                        "JOIN Atr_Metadatos ON AMV_metadato = AM_pkid LEFT JOIN Atr_Met_Idiomas ON AMI_metadato = AM_pkid " +
                        "LEFT JOIN Atr_Met_Texto ON AMT_metadato = AMI_metadato WHERE (AMT_idioma = {1} OR AMT_idioma IS NULL) AND AMV_valor = '{0}' AND AM_nombre = '{3}' group by AMV_metadato, AMI_metadato, AMT_pkid ORDER BY Orden",
                        valorEscapado, GV.gv.UserData.LanguageID, ctModificacion,
                        MySqlHelper.EscapeString(nombreMetadato ?? string.Empty)));

                // The structure id and language id are integers, so they are concatenated directly
                // into the query text.
                estructura =
                    DBUtils.GetDataSet(
                        "SELECT * FROM Atr_Metadatos JOIN Atr_Est_LibreCorreccion ON AM_pkid = AM_estructura WHERE AM_pkid = " +
                        estructuraId + " AND AM_idioma = " + GV.gv.UserData.LanguageID);
                // If the structure query returns no row, Rows[0] throws and the catch block
                // returns -1.
                filaEstructura = estructura.dataSet.Tables[0].Rows[0];

                // metadatoId stays -1 on the insert path, and the check after execution uses that
                // to know it must read back the generated key.
                var metadatoId = -1;
                DbCommand comando = null;
                var idLibreCorreccion = -1;
                // The free-correction id is looked up only when the structure's correction field
                // equals 4; in every other case the parameter receives -1.
                if (FinFunc.GetObjValInt(filaEstructura[Fields.AMEIDLIBRECORRECCION], -1) == 4)
                    idLibreCorreccion = cfca80346a1f1b0b8d09e591c0d4c6801(
                        FinFunc.GetObjValInt(filaEstructura[Fields.AMEIDCONTENIDOLC], -1), atributoId,
                        filaEstructura[Fields.AMDESCRIPCION].ToString());

                // No matching value row means an insert. Otherwise the first row is used, and rows
                // are sorted by ascending Orden, the MAX(AMT_orden) of each group.
                if (datosMaestros.dataSet.Tables[0].Rows.Count == 0)
                {
                    /******************/
                    //Nuevo metadato...
                    /******************/
                    comando = DBUtils.CommandInsert();
                    comando.CommandText =
                        string.Format(
                            "INSERT INTO `Atr_Metadatos` (`AM_ctModificacion`,`AM_estructura`,`AM_valor`,`AM_idetiqueta`,`AM_MModificacion`,`AM_nombre`,`AM_visible`,`AM_visiblepanelderecho`,`AM_visibleIncondicional`,`AM_visibleVisor`,`AM_edicion`,`AM_orden`,`AM_fechaModificacion`,AM_idLibreCorreccion) VALUES (@AM_ctModificacion,@AM_estructura,'{0}',@AM_idetiqueta,@AM_MModificacion,@AM_nombre,@AM_visible,@AM_visiblepanelderecho,@AM_visibleIncondicional,@AM_visibleVisor,@AM_edicion,@AM_orden,@AM_fechaModificacion,@AM_idLibreCorreccion);",
                            valorEscapado);
                }
                else
                {
                    /*******************************************************/
                    //Nuevo Valor, pero el metadato ya está registrado...
                    /*******************************************************/
                    metadatoId = Convert.ToInt32(datosMaestros.dataSet.Tables[0].Rows[0]["AMV_metadato"]);
                    // On the update path the row id comes from AMV_metadato of that first row, and
                    // only that Atr_Metadatos row is rewritten.
                    comando = DBUtils.CommandUpdate();
                    comando.CommandText =
                        string.Format(
                            "UPDATE `Atr_Metadatos` SET AM_ctModificacion = @AM_ctModificacion, AM_visible = @AM_visible, AM_visiblepanelderecho = @AM_visiblepanelderecho,AM_visibleIncondicional = @AM_visibleIncondicional, AM_visibleVisor = @AM_visibleVisor, AM_edicion = @AM_edicion, AM_MModificacion = @AM_MModificacion, AM_fechaModificacion = @AM_fechaModificacion, AM_estructura = @AM_estructura, AM_idLibreCorreccion=@AM_idLibreCorreccion," +
                            " AM_valor = '{0}' WHERE AM_pkid = {1};",
                            valorEscapado, metadatoId);
                }

                //+++ Parametrizo...
                var paramCtModificacion = comando.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@AM_ctModificacion", ctModificacion));
                comando.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@AM_idLibreCorreccion", idLibreCorreccion));
                // The structure's primary key is stored as the metadata's structure, and the flags
                // below are copied from the same structure row, so new and updated metadata match
                // the structure's visibility, label, order and editing settings.
                var paramEstructura = comando.Parameters.Add(DBUtils.GetDBParamInt32("@AM_estructura", filaEstructura[Fields.PKID]));
                var paramVisible = comando.Parameters.Add(DBUtils.GetDBParamBool("@AM_visible", filaEstructura[Fields.AMVISIBLE]));
                var paramVisiblePanel = comando.Parameters.Add(DBUtils.GetDBParamBool("@AM_visiblepanelderecho", filaEstructura[Fields.AMVISIBLEENPANEL]));
                var paramEtiqueta = comando.Parameters.Add(DBUtils.GetDBParamInt32("@AM_idetiqueta", filaEstructura[Fields.AMIDETIQUETA]));
                // The metadata name comes from the structure row's AM_nombre, not from the
                // nombreMetadato argument, which is only used to filter the first query.
                var paramNombre = comando.Parameters.Add(DBUtils.GetDBParamString("@AM_nombre", filaEstructura["AM_nombre"]));
                var paramOrden = comando.Parameters.Add(DBUtils.GetDBParamInt32("@AM_orden", filaEstructura[Fields.AMORDEN]));
                var paramVisibleVisor = comando.Parameters.Add(DBUtils.GetDBParamBool("@AM_visibleVisor", filaEstructura[Fields.AMVISIBLEENVISOR]));
                var paramEdicion = comando.Parameters.Add(DBUtils.GetDBParamBool("@AM_edicion", filaEstructura[Fields.AMEDICION]));
                var paramFechaModificacion = comando.Parameters.Add(DBUtils.GetDBParamDateTime("@AM_fechaModificacion", filaEstructura["AM_fechaModificacion"]));
                var paramModificador = comando.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@AM_MModificacion", filaEstructura["AM_MModificacion"]));
                var paramVisibleIncondicional = comando.Parameters.Add(DBUtils.GetDBParamBool("@AM_visibleIncondicional", filaEstructura[Fields.AMVISIBLEINCONDICIONAL]));
                // The command joins the shared transaction so this write commits or rolls back
                // with the other master-data steps.
                comando.Transaction = (DbTransaction)DBUtils.dbTransaction;
                comando.ExecuteNonQuery();

                // LAST_INSERT_ID() is per connection, so the same command is reused to read it on
                // the connection that ran the INSERT. Its parameters are cleared because the
                // SELECT takes none. For example, if the insert produced key 57, metadatoId
                // becomes 57 and that id goes into the Atr_Mem_Texto update.
                if (metadatoId == -1)
                {
                    comando.Parameters.Clear();
                    comando.CommandText = "SELECT LAST_INSERT_ID();";
                    metadatoId = Convert.ToInt32(comando.ExecuteScalar());
                }

                //++ Actualizo id. del metada en la tabla de Text.Valores...
                DBUtils.RunOneSQLwException(string.Format(
                                                    "UPDATE Atr_Mem_Texto SET ATE_metadato = {1} WHERE ATE_tokenazo = '{0}' ORDER BY ATE_pkid DESC LIMIT 1;",
                                                    valorEscapado, metadatoId), false);

                // The boolean result is not checked, so the new or found metadata id is returned
                // even if that step reports false.
                var valoresActualizados = cff0ca1caf8629bad252fa1d14fe7a117
                    (estructuraId, valor, metadatoId);

                return metadatoId;
            }
            catch (Exception e)
            {
                // Any exception, including a missing structure row or a failed command, is logged
                // and turned into -1.
                FileUtils.WriteInLogIMA("UpdateOrInsertMetadato: " + e.Message);
                return -1;
            }
        }

        private static bool cff0ca1caf8629bad252fa1d14fe7a117(int metadatoId, string valor, int nuevoMetadatoId)
        {
            try
            {
                var valores = DBUtils.GetDataSet(
                    "SELECT AMV_pkid, AMV_orden FROM Atr_Met_Valores WHERE AMV_metadato = " + metadatoId);

                var comando = DBUtils.CommandInsert();
                comando.CommandText =
                    string.Format(
                        "UPDATE `Atr_Met_Valores` SET AMV_valor = '{0}' WHERE AMV_pkid = @AMV_pkid;",
                        MySqlHelper.EscapeString(valor ?? string.Empty));

                foreach (DataRow fila in valores.dataSet.Tables[0].Rows)
                {
                    // Parameters are cleared on each pass so the previous row's values do not pile
                    // up on the reused command.
                    comando.Parameters.Clear();
                    comando.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@AMV_pkid", fila["AMV_pkid"]));
                    var paramOrden = comando.Parameters.Add(DBUtils.GetDBParamDecimal("@AMV_orden", fila["AMV_orden"]));
                    var paramMetadato = comando.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@AMVTMetadato", nuevoMetadatoId));
                    // Each execution joins the shared transaction. If one fails, the rows already
                    // updated stay pending in it, and the method returns false.
                    comando.Transaction = (DbTransaction)DBUtils.dbTransaction;
                    comando.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("UpdateValoresMetadato: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Este método se encarga de actualizar los valores del metadato seleccionado de los datos maestros
        /// </summary>
        /// <param name="idCampania">Id. de la campaña de datos maestros.</param>
        /// <param name="insertar">Indicar si insertar o actualizar metadatos para el elemento</param>
        public static bool cd13cabb29e6765627ccf2f19d02cb255(int idCampania, bool insertar)
        {
            // When this check fails the method reports success without touching the database or
            // the in-memory table.
            if (!cc02b8d25468b50ae6aaa0ca0ff088cc0())
                return true;

            c06055773be9bdfe0a40b62843c48b879();
            // The in-memory table is rebuilt only after the preceding call, so every invocation
            // starts with an empty table before AddMetadataRow fills it.
            InitMasterDataTable();

            try
            {
                // The filter keeps rows that are not on demand, have no parent metadata and belong
                // to the current catalog; with catalog id 12 the expression ends in "AO_pkid =
                // 12".
                var filas = c114ffefa47c4fd849f3237a7faad0c03.dataSet.Tables[0].Select(
                    string.Format("AMV_ondemand = '0' AND AMV_metadatoidpadre IS NULL AND AO_pkid = {0}", GV.gv.DataCatalogID_Current));
                var idMetadato = -1;

                foreach (var fila in filas)
                {
                    // A second lookup with the same arguments is tried only when the first returns
                    // -1.
                    idMetadato = c4194a8dedc9f0872b40f337c7aeb9b72(idCampania,
                        FinFunc.GetObjValInt(fila["AMV_metadato"], -1), ceb686b2684bc3e2377eb4d4fb2b03ef9.ce039bfc487c9adb4d8efef8b765ee282);

                    if (idMetadato == -1)
                        idMetadato = ce338dd2ad2a5e0ca271a4344bd61002d(idCampania,
                            FinFunc.GetObjValInt(fila["AMV_metadato"], -1), ceb686b2684bc3e2377eb4d4fb2b03ef9.ce039bfc487c9adb4d8efef8b765ee282);

                    // The resolved id is passed in and replaced by this call's result, and a
                    // result of -1 ends the whole run with false. Rows already processed earlier
                    // in the loop are not undone here.
                    idMetadato = c2fd3f33ed19082d956ff7ef08f416141(idCampania, fila["AMV_valor"].ToString(), FinFunc.GetObjValInt(fila["AMV_metadato"], -1), idMetadato);

                    if (idMetadato == -1)
                        return false;

                    if (!c120bf3d58bbde31a5a5a60c166f84df8(GV.gv.DataCatalogID_Current,
                        FinFunc.GetObjValInt(fila["AMV_metadato"], -1), idCampania, idMetadato, ceb686b2684bc3e2377eb4d4fb2b03ef9.ce039bfc487c9adb4d8efef8b765ee282))
                        return false;

                    // The current catalog id is passed as IdAtr, so AddMetadataRow skips the row
                    // when that id equals the resolved metadata id.
                    AddMetadataRow(GV.gv.DataCatalogID_Current, GV.gv.DataCatalog_Current,
                        idCampania, FinFunc.GetObjValInt(fila["AMV_metadato"], -1), fila["AMV_valor"].ToString(), idMetadato);

                    if (!c5139cf2e305727910f3d278f86c02a05(FinFunc.GetObjValInt(fila["AMV_metadato"], -1), idMetadato, ceb686b2684bc3e2377eb4d4fb2b03ef9.ce039bfc487c9adb4d8efef8b765ee282))
                        return false;

                    // The results of this call and the next are not checked, so they never stop
                    // the loop.
                    c84ee95fe176bd9240f09a7bbf0592098(FinFunc.GetObjValInt(fila["AMV_metadato"], -1), fila["AMV_valor"].ToString(), idMetadato);

                    c4aae594b4f791998deb682608483965f(FinFunc.GetObjValInt(fila["AMV_metadato"], -1), fila["AMV_valor"].ToString(), idMetadato);

                    // Only this step depends on the insertar flag; all other steps run for both
                    // inserts and updates.
                    if (insertar)
                    {
                        if (!cdaaa6076836ca6f762b5c53507b0627b(idCampania, idMetadato, fila["AMV_valor"].ToString(), FinFunc.GetObjValInt(fila["AMV_metadato"], -1)))
                            return false;
                    }

                    if (!c5a0e894881710d01ebbf002c41312db3(idCampania, idMetadato,
                        fila["AMV_valor"].ToString(), FinFunc.GetObjValInt(fila["AMV_metadato"], -1)))
                        return false;

                    if (!c8c108525af7c7b61ae73c7e6489a66cb(idCampania, idMetadato,
                        fila["AMV_valor"].ToString(), FinFunc.GetObjValInt(fila["AMV_metadato"], -1)))
                        return false;
                }

                // These three steps run once after the loop, even when the filter matched no rows,
                // and any false result becomes the method's result.
                if (!c8ead77890d7e711f1416f5a4500285b8(idCampania))
                    return false;

                if (!c76864af09f98867d13d73c9e6e1a4e48(idCampania))
                    return false;

                if (!c906863a19876bec41ed2db4bf514f6a4())
                    return false;

                return true;

            }
            catch (Exception e)
            {
                // Exceptions are logged under the method's label and reported as false.
                FileUtils.WriteInLogIMA("UpdateOrInsertMetadatosRelacionados: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Uses the same filter and id lookup as the method above but does not rebuild the
        /// in-memory table. A row whose id stays -1 is skipped instead of failing the run, and
        /// false is returned only when the final call for a row yields -1.
        /// </summary>
        public static bool cb64c9e70bcc20b4fa7fea354fc03e1be(int idCampania)
        {
            if (!cc02b8d25468b50ae6aaa0ca0ff088cc0())
                return true;

            c06055773be9bdfe0a40b62843c48b879();

            try
            {
                var filas = c114ffefa47c4fd849f3237a7faad0c03.dataSet.Tables[0].Select(
                    string.Format("AMV_ondemand = '0' AND AMV_metadatoidpadre IS NULL AND AO_pkid = {0}", GV.gv.DataCatalogID_Current));
                var idMetadato = -1;

                foreach (var fila in filas)
                {
                    idMetadato = c4194a8dedc9f0872b40f337c7aeb9b72(idCampania,
                        FinFunc.GetObjValInt(fila["AMV_metadato"], -1), ceb686b2684bc3e2377eb4d4fb2b03ef9.ce039bfc487c9adb4d8efef8b765ee282);

                    if (idMetadato == -1)
                        idMetadato = ce338dd2ad2a5e0ca271a4344bd61002d(idCampania,
                            FinFunc.GetObjValInt(fila["AMV_metadato"], -1), ceb686b2684bc3e2377eb4d4fb2b03ef9.ce039bfc487c9adb4d8efef8b765ee282);
                    
                    if (idMetadato != -1)
                        if (c36e6e58bf3117bd1a529ad53883712b6(idCampania, fila["AMV_valor"].ToString(),
                            FinFunc.GetObjValInt(fila["AMV_metadato"], -1), idMetadato) == -1)
                            return false;
                }

                return true;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("UpdateOrInsertMetadatoRelacionado: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Este método, se encarga de inicializar y añadir columnas al datatable que almacena los Datos Maestros, 
        /// esto tratase de una tabla de tipo memoria que se vuelca en la BD al salir de ficha.
        /// </summary>
        private static void InitMasterDataTable()
        {
            // Clearing both rows and columns lets the schema be redefined on every call without
            // duplicate column names throwing.
            ccd6b511c373a26446ed35aaea910e152.Rows.Clear();
            ccd6b511c373a26446ed35aaea910e152.Columns.Clear();

            var columnaId = ccd6b511c373a26446ed35aaea910e152.Columns.Add("id", typeof(int));
            var columnaValor = ccd6b511c373a26446ed35aaea910e152.Columns.Add("valor", typeof(string));
            ccd6b511c373a26446ed35aaea910e152.Columns.Add("idioma", typeof(string));
            ccd6b511c373a26446ed35aaea910e152.Columns.Add("nombreMetadato", typeof(string));
            var columnaMetadatoModificacion = ccd6b511c373a26446ed35aaea910e152.Columns.Add("MetadatoModificacion", typeof(int));
            ccd6b511c373a26446ed35aaea910e152.Columns.Add("IdAtr", typeof(int));
            ccd6b511c373a26446ed35aaea910e152.Columns.Add("id_procesado", typeof(string));

            // AddMetadataRow never fills the idioma, nombreMetadato and translation columns, so
            // they stay DBNull in the rows it adds.
            var columnaTraduccionNombre = ccd6b511c373a26446ed35aaea910e152.Columns.Add("Traduccion_nombre", typeof(string));
            var columnaTraduccionValor = ccd6b511c373a26446ed35aaea910e152.Columns.Add("Traduccion_valor", typeof(string));

            ccd6b511c373a26446ed35aaea910e152.Columns.Add("idN_xid_campani_datosmaestros", typeof(int));
        }

        private static void AddMetadataRow(int idAtr, string idProcesado, int idCampania, int idMetadato, string valor, int metadatoModificacion)
        {
            // No row is added when idAtr equals idMetadato; for example, idAtr 12 and idMetadato
            // 12 leave the table unchanged.
            if (idAtr != idMetadato)
            {
                var nuevaFila = ccd6b511c373a26446ed35aaea910e152.NewRow();

                nuevaFila["IdAtr"] = idAtr;
                nuevaFila["id_procesado"] = idProcesado;
                nuevaFila["idN_xid_campani_datosmaestros"] = idCampania;
                nuevaFila["id"] = idMetadato;
                nuevaFila["valor"] = valor;
                nuevaFila["MetadatoModificacion"] = metadatoModificacion;

                ccd6b511c373a26446ed35aaea910e152.Rows.Add(nuevaFila);
            }
        }

        private static void c4aae594b4f791998deb682608483965f(int idMetadato, string valor, int metadatoModificacion)
        {
            // For every row of this table, one AddMetadataRow call is made with AMR_metadato as
            // IdAtr, AMR_restaparadato as id_procesado and AMR_operacion in the campaign column.
            // This method's own idMetadato, valor and metadatoModificacion fill the remaining
            // columns. Convert.ToInt32 throws if AMR_metadato or AMR_operacion is DBNull.
            foreach (DataRow regla in c41a35b5c4896f68d947c305eae432abb.Rows)
            {
                AddMetadataRow(Convert.ToInt32(regla["AMR_metadato"]), regla["AMR_restaparadato"].ToString(), Convert.ToInt32(regla["AMR_operacion"]), idMetadato, valor, metadatoModificacion);
            }
        }
    }
}
