/*
 * Looks up download records by an identifier typed into tbxStop, shows them in several grids, and
 * deletes selected downloads or executions. btnSearchDown_Click reads the identifier as a block id
 * or a block fisa id, depending on rdbBlocks. It checks be_down_executions for an unconfirmed row,
 * then runs five Search_ methods in turn. Each Search_ method calls a Get method that builds SQL
 * for DBUtils.GetDataSet and binds the result to one grid. Every method takes the same id pair,
 * where -1 means "not used". Load separately fills the date pickers and the export combo, whose
 * handler runs a date-filtered query on transpunenti.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using GV;
using Utils;
using Utils.Definitions;


namespace daltavo.Support
{
    public partial class frmSupportInternal : Repository.frmChildBase
    {
        #region All Form's code

        /// <summary>
        /// Rebuilds dgvblocks from transpunenti each time the export combo's index changes. Load
        /// sets the index to 0, so the grid is first filled during loading, once the pickers hold
        /// their values.
        /// </summary>
        private void cbxExportTypeEq_SelectedIndexChanged(object sender, EventArgs e)
        {
            string _Where_concat = "";
            // Only index 1 adds the confirmed = 1 filter. Any other index leaves the fragment
            // empty, so confirmed and unconfirmed rows both show. The fragment begins with AND so
            // it can sit straight after the inpunem condition in placeholder {2}.
            if (cbxExportTypeEq.SelectedIndex == 1) _Where_concat = "  ANd transpunenti.confirmed = 1 ";

            string sql;

            // STATUS is START DOWNLOAD while dat_stop is null or the zero datetime, and STOP
            // DOWNLOAD otherwise. DOWNLOAD gives one label for a null or 0 download and the other
            // label for any other value. {0} and {1} take the main range. {3} and {4} take the
            // second range, widened to whole days with 00:00:00 and 23:59:59.
            sql = "select transpunenti.id, transpunenti.dat as `DATE`, transpunenti.op as OP,    case        when isnull(transpunenti.dat_stop)                  	    then 'START DOWNLOAD'                 		when transpunenti.dat_stop='0000-00-00 00:00:00'    	then 'START DOWNLOAD'                 	else 'STOP DOWNLOAD'             end as 'STATUS', 			transpunenti.dat_stop as STOP_TIME, 			transpunenti.mess as MESSAGE, 			if(ifnull(transpunenti.download, 0)=0, 'ZAINTEGRAT', 'DE DESCARCAT') as 'DOWNLOAD', 			transpunenti.confirmed as 'KEEPED' 		from `transpunenti`  		where transpunenti.dat Between '{0}' and '{1}' and inpunem is not null  		{2} and ( transpunenti.dat >= '{3} 00:00:00' and transpunenti.dat <= '{4} 23:59:59' ) " ;

            // A row must satisfy both ranges, so the grid shows their overlap. For example, a main
            // range covering a whole year and a second range covering one month yields only that
            // month's rows.
            sql = string.Format(sql, dtpBegin.Value, dtpEnd.Value, _Where_concat, dtpStartEq.Value, dtpEndEq.Value);
            
            var _dataSet = DBUtils.GetDataSet(sql);
            // Unlike the download grids, which pass a fixed true, this grid takes its third Setup
            // argument from gv.UserData.HeadersMultiline.
            dgvblocks.Setup(_dataSet.dataSet, "", gv.UserData.HeadersMultiline);
        }


        /// <summary>
        /// Restores the saved report range into the main pickers. Either end left at -1 is replaced
        /// with a default taken from GV.gv.ServerDate.
        /// </summary>
        private void frmBackupInternal_Load(object sender, EventArgs e)
        {
            dtpBegin.Value = gv.EntryAmountReportStartDate;
            dtpEnd.Value = gv.EntryAmountReportEndDate;

            // A start of -1 becomes January 1 of the server date's year, converted through
            // gf.DateToInt. An end of -1 becomes the server date itself.
            if (dtpBegin.Value == -1) dtpBegin.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));
            if (dtpEnd.Value == -1) dtpEnd.Value = (Int32)(GV.gv.ServerDate.date_int);

            // The second range starts equal to the main range, so the first combo query covers the
            // whole main range.
            dtpStartEq.Value = dtpBegin.Value;
            dtpEndEq.Value = dtpEnd.Value;
 
            // Must follow the picker assignments, because the SelectedIndexChanged handler reads
            // all four pickers when the index changes.
            cbxExportTypeEq.SelectedIndex = 0;
            
        }

        /// <summary>
        /// F2 repeats the search of whichever tab is selected. Only one tab can be selected, so at
        /// most one of the three calls runs. Each handler is called with null sender and args;
        /// btnSearchDown_Click ignores both.
        /// </summary>
        private void frmBackupInternal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                if (pTabControl1.SelectedTab == pTabControl1.TabPages["downloads"]) btnSearchDown_Click(null, null);
                if (pTabControl1.SelectedTab == pTabControl1.TabPages["execdown"]) btnExecDownSearch_Click(null, null);
                if (pTabControl1.SelectedTab == pTabControl1.TabPages["inlessdownload"]) btnInlessDownloadSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Selects from download_events in the database named by gv.DALTAVO_MainDBName.
        /// ExecutedDownload is derived from whether DOWNLOAD_DATE is null, and Arena1 to Arena4 are
        /// constant '0' columns. A block fisa id other than -1 takes precedence; otherwise block_id
        /// is used even when it is -1. For example, (12, -1) filters block_id = 12 and (-1, 7)
        /// filters block_fisa_id = 7.
        /// </summary>
        private TDataSetStruct GetDownloads(int pBlockID, int pBlockFisaId)
        {
            string _SQL = string.Format( @" select d.id as ID, d.container_id as ContainerID, 
                                                                                d.tomato_id as TomatoID, 
                                                                                d.drv_code as DriverCode, 
                                                                                d.drv_name as DriverName, 
                                                                                d.dat as StartDate, 
                                                                                d.dat_stop as StopDate, 
                                                                                d.card_code as CardCode, 
                                                                                d.card_no as CardNo, 
                                                                                d.lic_no as LicNo, 
                                                                                d.error as `Error`, 
                                                                                d.LASTOPERATION as `LastOperation`, 
                                                                                IF(DOWNLOAD_DATE is null, 'NU', 'DA') 'ExecutedDownload',
                                                                                DATE_FORMAT(DOWNLOAD_DATE, '%d.%m.%Y %H:%i') as `ExecutionDate`,
                                                                                d.userdescr as `User`,
                                                                                CABINE_ID,
                                                                                CABINE_PIN,
                                                                                IF(PRECHECK_ID is null, '', 'DA') as 'PreCheckExec',
                                                                                if( isnull(DRV_CLEAN_ID), '', 'DA' ) as 'CleanDownload',
                                                                                '0' as `Arena1`,
                                                                                '0' as `Arena2`,
                                                                                '0' as `Arena3`,
                                                                                '0' as `Arena4`

                                                                            from {0}.download_events d " , gv.DALTAVO_MainDBName );

            if (pBlockFisaId != -1)
            {
                _SQL = _SQL + " where block_fisa_id = " + pBlockFisaId;
            }
            else
            {
                _SQL = _SQL + " where block_id = " + pBlockID;
            }

            TDataSetStruct _DataDownloadsSet = DBUtils.GetDataSet(_SQL);
            return _DataDownloadsSet;
        }

        /// <summary>
        /// Reads be_down_executions without a database qualifier, using the same precedence as
        /// GetDownloads. TomatoID is kept because dgvDownExecs is set up with it and
        /// btnDfisDeleteSel_Click reads it from the selected rows.
        /// </summary>
        private TDataSetStruct GetDownExecs(int pBlockID, int pBlockFisaId)
        {
            string _SQL = @" select d.ID, 
                                    d.TOMATO_ID as TomatoID, 
                                    d.CABINE_ID as CabinetID, 
                                    d.DRV_CODE as DriverCode, 
                                    d.DRV_NAME as DriverName, 
                                    d.DAT as StartDate, 
                                    d.DAT_STOP as StopDate, 
                                    d.error as `Error`, 
                                    d.userdescr as `User`
                                from be_down_executions d ";

            if (pBlockFisaId != -1)
            {
                _SQL += string.Format(" where d.block_fisa_id = {0} ", pBlockFisaId);
            }
            else
            {
                _SQL += string.Format(" where d.block_id = {0} ", pBlockID);
            }

            TDataSetStruct _DataSet = DBUtils.GetDataSet(_SQL);
            return _DataSet;
        }

        /// <summary>
        /// Unlike the other Get methods, the two ifs here are independent. When both ids differ
        /// from -1, the block_id query replaces the fisa query. When both are -1, _SQL stays empty.
        /// Both branches select the same column list, including constant '0' placeholder columns,
        /// and differ only in the where clause.
        /// </summary>
        private TDataSetStruct GetExecDetails(int pBlockID, int pBlockFisaId)
        {
            string _SQL = "";

            if (pBlockFisaId != -1)
            {
                _SQL = string.Format(@" select d.CABINE_ID as CabinetID, 
                                                                        d.CABINE_PIN as CabinetPIN, 
                                                                        d.TOMATO_ID as TomatoID, 
                                                                        d.DRV_CODE as DriverCode, 
                                                                        d.DRV_NAME as DriverName, 
                                                                        d.DAT as StartDate, 
                                                                        d.DAT_STOP as StopDate, 
                                                                        d.CARD_CODE as CardCode, 
                                                                        d.CARD_NO as CardNo, 
                                                                        d.LIC_NO as LicNo, 
                                                                        d.OLDCHK as OldCheck, 
                                                                        d.last_activity as Activity,
                                                                        d.arh_ref as PrnRef,
                                                                        d.pre_chk as PreCheck,
                                                                        d.pre_chk_dat as PreCheckData,
                                                                        d.DiagnozaID,
                                                                        d.DiagnozaQueryID,
                                                                        d.dat_cap as 'CapCheckInit',
                                                                        d.dat_cap_f as 'CapCheckFinal',
                                                                        d.ms as ms,
                                                                        d.VIN as 'VIN',
                                                                        if(d.downullage = 1, 'DA', 'NU') as 'Dezlestat',
                                                                        d.error as `Error`, 
                                                                        d.actiune as `Actiune`,
                                                                        d.avertizare as `Avertizare`,
                                                                        d.therror as `ErrorCode`,
                                                                        d.userdescr as `User`,
                                                                        CABINE_TYPE,
                                                                        DRV_CLEAN,
                                                                        '0' as DRV_CLEAN_AFTER_INIT,
                                                                        '0' as DRV_CLEAN_AFTER_FINISH,
                                                                        sensor_checking_type,
                                                                        itest_checking_type,
                                                                        IF( d.download_id IS NULL, '', 'DA' ) AS 'ExpedieAutomata',
                                                                        DOWNLOAD_DATE AS 'ExecutionDate',
                                                                        d.download_id 'RefID',
                                                                        '0' as `Arena1`,
                                                                        '0' as `Arena2`,
                                                                        '0' as `Arena3`,
                                                                        '0' as `Arena4`,
                                                                        '0' as `Arena5`,
                                                                        '0' as `Arena6`,
                                                                        '0' as `Arena7`,
                                                                        '0' as `Arena8`,
                                                                        '0' as `ArenaDocsTDIRComplet`,  
                                                                        '0' as `DOCSTDIRComplet`,
                                                                        PosRi

                                                                    from be_down_executions d
                                                                    where block_fisa_id = {0} " , pBlockFisaId);
            }

            // Evaluated after the fisa branch, so a real block id wins over a real fisa id in this
            // method only.
            if (pBlockID != -1)
            {
                _SQL = string.Format(@" select d.CABINE_ID as CabinetID, 
                                                                        d.CABINE_PIN as CabinetPIN, 
                                                                        d.TOMATO_ID as TomatoID, 
                                                                        d.DRV_CODE as DriverCode, 
                                                                        d.DRV_NAME as DriverName, 
                                                                        d.DAT as StartDate, 
                                                                        d.DAT_STOP as StopDate, 
                                                                        d.CARD_CODE as CardCode, 
                                                                        d.CARD_NO as CardNo, 
                                                                        d.LIC_NO as LicNo, 
                                                                        d.OLDCHK as OldCheck, 
                                                                        d.last_activity as Activity,
                                                                        d.arh_ref as PrnRef,
                                                                        d.pre_chk as PreCheck,
                                                                        d.pre_chk_dat as PreCheckData,
                                                                        d.DiagnozaID,
                                                                        d.DiagnozaQueryID,
                                                                        d.dat_cap as 'CapCheckInit',
                                                                        d.dat_cap_f as 'CapCheckFinal',
                                                                        d.ms as ms,
                                                                        d.VIN as 'VIN',
                                                                        if(d.downullage = 1, 'DA', 'NU') as 'Dezlestat',
                                                                        d.error as `Error`, 
                                                                        d.actiune as `Actiune`,
                                                                        d.avertizare as `Avertizare`,
                                                                        d.therror as `ErrorCode`,
                                                                        d.userdescr as `User`,
                                                                        CABINE_TYPE,
                                                                        DRV_CLEAN,
                                                                        '0' as DRV_CLEAN_AFTER_INIT,
                                                                        '0' as DRV_CLEAN_AFTER_FINISH,
                                                                        sensor_checking_type,
                                                                        itest_checking_type,
                                                                        IF( d.download_id IS NULL, '', 'DA' ) AS 'ExpedieAutomata',
                                                                        DOWNLOAD_DATE AS 'ExecutionDate',
                                                                        d.download_id 'RefID',
                                                                        '0' as `Arena1`,
                                                                        '0' as `Arena2`,
                                                                        '0' as `Arena3`,
                                                                        '0' as `Arena4`,
                                                                        '0' as `Arena5`,
                                                                        '0' as `Arena6`,
                                                                        '0' as `Arena7`,
                                                                        '0' as `Arena8`,
                                                                        '0' as `ArenaDocsTDIRComplet`,
                                                                        '0' as `DOCSTDIRComplet`,
                                                                        PosRi

                                                                    from be_down_executions d
                                                                    where block_id = {0} " , pBlockID );
            }


            TDataSetStruct _DataSet = DBUtils.GetDataSet(_SQL);
            // Rows are rewritten only when BasePackage.Result is 0. Otherwise the data set is
            // returned as fetched.
            if (_DataSet.BasePackage.Result == 0)
            {
                foreach (DataRow _Row in _DataSet.dataSet.Tables[0].Rows)
                {
                    // Cabinet types 1 to 4 are replaced by translated labels. Any other number is
                    // left unchanged in the cell.
                    switch (Convert.ToInt16(_Row["CABINE_TYPE"]))
                    {
                        case 1:
                            _Row["CABINE_TYPE"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Private");
                            break;
                        case 2:
                            _Row["CABINE_TYPE"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Public");
                            break;
                        case 3:
                            _Row["CABINE_TYPE"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Bus Admin");
                            break;
                        case 4:
                            _Row["CABINE_TYPE"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Calib");
                            break;
                    }
                    // When a query id is present, DiagnozaID becomes the number, a dash, then the
                    // query id. For example, 15 and 3 give "15-3". When the query id is null,
                    // DiagnozaID keeps its own value.
                    if (_Row["DiagnozaQueryID"] != DBNull.Value) _Row["DiagnozaID"] = (Functions.MakeDouble(_Row["DiagnozaID"]) + "-" + _Row["DiagnozaQueryID"].ToString());
                    // Only the first non-null column in this chain sets the label written into
                    // sensor_checking_type. The order is sensor_checking_type (Disk),
                    // itest_checking_type (iTest), Userdescr (iSense), GSM_ID (iBoard), then PosRI
                    // (PosRi). A row with sensor_checking_type set is labelled Disk even if later
                    // columns also hold values. If every test fails, the cell stays null.
                    if (_Row["sensor_checking_type"] != DBNull.Value)
                    {
                        _Row["sensor_checking_type"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Disk");
                    }
                    else if (_Row["itest_checking_type"] != DBNull.Value)
                    {
                        _Row["sensor_checking_type"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue("iTest");
                    }
                    else if (_Row["Userdescr"] != DBNull.Value)
                    {
                        _Row["sensor_checking_type"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue("iSense");
                    }
                    else if (_Row["GSM_ID"] != DBNull.Value)
                    {
                        _Row["sensor_checking_type"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue("iBoard");
                    }
                    else if (_Row["PosRI"] != DBNull.Value)
                    {
                        _Row["sensor_checking_type"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue("PosRi");
                    }
                }
            }
            return _DataSet;
        }

        /// <summary>
        /// Returns every column of documente, with the same fisa-over-block precedence as
        /// GetDownloads.
        /// </summary>
        private TDataSetStruct GetDocuments(int pBlockID, int pBlockFisaId)
        {
            string _SQL = @" select d.* from documente d ";

            if (pBlockFisaId != -1)
            {
                _SQL += string.Format(" where d.block_fisa_id = {0} ", pBlockFisaId);
            }
            else
            {
                _SQL += string.Format(" where d.block_id = {0} ", pBlockID);
            }

            TDataSetStruct _DataSet = DBUtils.GetDataSet(_SQL);
            return _DataSet;
        }

        /// <summary>
        /// Returns downloadexecs rows for one block, newest first by mascdata, with ties broken by
        /// massmascdata. Quantity is a constant 0.0 column.
        /// </summary>
        private TDataSetStruct GetInlessDownExecsByBlock(int pBlockID)
        {
            string _SQL = string.Format(@"SELECT RefId, 
                                    DATE_FORMAT(mascdata, '%d.%m.%Y') as MasureDate, 
                                    TIME_FORMAT(mascdata, '%H:%i:%s') as MasureTime, 
                                    containerID as ContainerID, 
                                    inliowID as SensorID, 
                                    driverID as DriverID, 
                                    driverName as NameDriver, 
                                    license as `License`, 
                                    cardCode as CardCode, 
                                tarageNumber as CardNo, 
                                ms as MachineStation, 
                                result as `Result`,
                                resultAsStr as ResultAsStr,
                                0.0 as Quantity,
                                diag_id as DiagnozaID,
                                diag_query_id as DiagnozaQueryID FROM downloadexecs
                                WHERE blockID = {0}
                                ORDER BY mascdata DESC , massmascdata DESC ", pBlockID);
            return DBUtils.GetDataSet(_SQL);
        }

        /// <summary>
        /// Returns docs_to_download rows for one block, newest DataOra first, with DataOra
        /// formatted as day.month.year hour:minute:second.
        /// </summary>
        private TDataSetStruct GetInlessDownloadsByBlock(int pBlockID)
        {
            string _SQL = string.Format(@"SELECT IDId, DATE_FORMAT(DataOra,'%d.%m.%Y %H:%i:%s') as 'DATE', containerID as CONTAINER, inliowID as IO, sensorID as SENZOR, driverCode as COD_SOFER, driverName as NUME_SOFER, RESULT, OPID, BEPIN, BEDOWNLOADID FROM docs_to_download 
                                WHERE blockID = {0}
                                ORDER BY DataOra DESC", pBlockID);
            return DBUtils.GetDataSet(_SQL);
        }

        /// <summary>
        /// Same columns and ordering as GetInlessDownExecsByBlock, filtered on blockFisaID instead
        /// of blockID.
        /// </summary>
        private TDataSetStruct GetInlessDownExecsByFisa(int pBlockFisaId)
        {
            string _SQL = string.Format(@"SELECT RefId, 
                                    DATE_FORMAT(mascdata, '%d.%m.%Y') as MasureDate, 
                                    TIME_FORMAT(mascdata, '%H:%i:%s') as MasureTime, 
                                    containerID as ContainerID, 
                                    inliowID as SensorID, 
                                    driverID as DriverID, 
                                    driverName as NameDriver, 
                                    license as `License`, 
                                    cardCode as CardCode, 
                                tarageNumber as CardNo, 
                                ms as MachineStation, 
                                result as `Result`,
                                resultAsStr as ResultAsStr,
                                0.0 as Quantity,
                                diag_id as DiagnozaID,
                                diag_query_id as DiagnozaQueryID FROM downloadexecs
                                WHERE blockFisaID = {0}
                                ORDER BY mascdata DESC , massmascdata DESC ", pBlockFisaId);
            return DBUtils.GetDataSet(_SQL);
        }

        /// <summary>
        /// Same as GetInlessDownloadsByBlock, filtered on blockFisaID.
        /// </summary>
        private TDataSetStruct GetInlessDownloadsByFisa(int pBlockFisaId)
        {
            string _SQL = string.Format(@"SELECT IDId, DATE_FORMAT(DataOra,'%d.%m.%Y %H:%i:%s') as 'DATE', containerID as CONTAINER, inliowID as IO, sensorID as SENZOR, driverCode as COD_SOFER, driverName as NUME_SOFER, RESULT, OPID, BEPIN, BEDOWNLOADID FROM docs_to_download 
                                WHERE blockFisaID = {0}
                                ORDER BY DataOra DESC", pBlockFisaId);
            return DBUtils.GetDataSet(_SQL);
        }

        /// <summary>
        /// When rdbBlocks is checked, the tbxStop value fills the fisa id and the block id stays
        /// -1. Otherwise the reverse happens. Text that FinFunc.GetObjValInt cannot read becomes
        /// -1. For example, "42" with rdbBlocks checked gives the pair (-1, 42). The search
        /// continues only when be_down_executions has a matching row and that row is not confirmed.
        /// </summary>
        private void btnSearchDown_Click(object sender, EventArgs e)
        {
            int _BlockID = -1;
            int _BlockFisaID = -1;
            if (rdbBlocks.Checked == true)
            {
                _BlockFisaID = FinFunc.GetObjValInt(tbxStop.Text, -1);
                var _BlockQuery = DBUtils.GetDataSet("SELECT ID, confirmed FROM be_down_executions WHERE block_fisa_id=" + _BlockFisaID);
                // No matching execution row means a warning and no grid is touched, so the grids
                // keep their previous contents.
                if (_BlockQuery.dataSet.Tables[0].Rows.Count == 0)
                {
                    gf.pMessage("Fisa executiei de download nu exista in baza de date! ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Only the first returned row's confirmed flag is tested, even when several
                // executions share the id.
                if (gf.ToBool(_BlockQuery.dataSet.Tables[0].Rows[0]["confirmed"]))
                {
                    DialogResult _DialogResult = gf.pMessage("Fisa executiei de download a fost confirmata, download-ul si executia nu poate fi cautata! ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                _BlockID = FinFunc.GetObjValInt(tbxStop.Text, -1);
                var _BlockQuery = DBUtils.GetDataSet("SELECT ID, confirmed FROM be_down_executions WHERE block_id=" + _BlockID);
                if (_BlockQuery.dataSet.Tables[0].Rows.Count == 0)
                {
                    DialogResult _DialogResult = gf.pMessage("Fisa executiei de download nu exista in baza de date!" , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The upper-case CONFIRMED still finds the confirmed column, because DataRow
                // lookups by column name ignore case when the name is unambiguous.
                if (gf.ToBool(_BlockQuery.dataSet.Tables[0].Rows[0]["CONFIRMED"]))
                {
                    DialogResult _DialogResult = gf.pMessage("Fisa executiei de download a fost confirmata, download-ul si executia nu poate fi cautata! ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Five separate queries run in this order, each refilling its own grid from the same
            // id pair.
            Search_inless( _BlockID, _BlockFisaID);
            Search_downloads( _BlockID, _BlockFisaID);
            Search_downexes( _BlockID, _BlockFisaID);
            Search_documents( _BlockID, _BlockFisaID);
            Search_exec_details(_BlockID, _BlockFisaID);
        }

        /// <summary>
        /// Chooses the by-fisa or by-block queries from rdbBlocks.Checked rather than from which
        /// parameter is -1. This matches the mapping made in btnSearchDown_Click.
        /// </summary>
        private void Search_inless(int pBlockID, int pBlockFisaId)
        {
            TDataSetStruct _DataSet;
            if (rdbBlocks.Checked)
            {
                _DataSet = GetInlessDownloadsByFisa(pBlockFisaId);
                dgvInlessDownloads.Setup(_DataSet.dataSet, "");
                _DataSet = GetInlessDownExecsByFisa(pBlockFisaId);
                dgvInlessDownExecs.Setup(_DataSet.dataSet, "");
            }
            else
            {
                _DataSet = GetInlessDownloadsByBlock(pBlockID);
                dgvInlessDownloads.Setup(_DataSet.dataSet, "");
                _DataSet = GetInlessDownExecsByBlock(pBlockID);
                dgvInlessDownExecs.Setup(_DataSet.dataSet, "");
            }
        }

        /// <summary>
        /// Works only on the rows selected in dgvDownloads, inside one transaction. For each
        /// selected row, a massmsgs_log entry is written before the delete. The entry is copied
        /// from download_events by id, so it must be written while that row still exists.
        /// </summary>
        private void btnDfisDeleteAll_Click(object sender, EventArgs e)
        {
            if (gf.pMessage("Sigur stergeti executiile si downloadurile?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // All log inserts and deletes run between BeginTransaction and Commit. Any
                    // exception skips the commit and reaches Rollback in the catch block.
                    TTransactionStruct _TransactionStruct = DatabaseUtils.DBUtils.BeginTransaction();

                    foreach (DataGridViewRow _Row  in dgvDownloads.Rows)
                    {
                        if (_Row.Selected)
                        {
                            DBUtils.RunOneSQLwException("INSERT INTO massmsgs_log (massid, query, dat) SELECT id, 'Stergere downloads', sysdate() FROM download_events WHERE id = " + FinFunc.GetObjValInt(_Row.Cells["ID"].Value, -1), false);
                            // The id pair passed to DeleteFromBlock is derived from rdbBlocks and
                            // tbxStop exactly as in btnSearchDown_Click.
                            DeleteFromBlock("DELETE d.* FROM download_events d WHERE id = " + FinFunc.GetObjValInt(_Row.Cells["ID"].Value, -1), rdbBlocks.Checked == true ? -1 : FinFunc.GetObjValInt(tbxStop.Text, -1), rdbBlocks.Checked == true ? FinFunc.GetObjValInt(tbxStop.Text, -1) : -1);
                        }
                    }

                    TBaseStruct _BaseStruct = DatabaseUtils.DBUtils.Commit();

                    // Only the downloads grid is refreshed after the commit. The other grids show
                    // their earlier results until searched again.
                    Search_downloads(rdbBlocks.Checked == true ? -1 : FinFunc.GetObjValInt(tbxStop.Text, -1), rdbBlocks.Checked == true ? FinFunc.GetObjValInt(tbxStop.Text, -1) : -1);
                }
                catch (Exception f)
                {
                    TBaseStruct _BaseStruct = DatabaseUtils.DBUtils.Rollback();
                    DialogResult _DialogResult = gf.pMessage("Eroare la Stergere!" + Environment.NewLine + f.Message);
                }
            }
        }

        /// <summary>
        /// Works on the rows selected in dgvDownExecs, keyed by their TomatoID cell. Each row gets
        /// two massmsgs_log entries, one from be_down_executions and one from documente, followed
        /// by the delete. Every be_down_executions row with that tomato_id is deleted, not just the
        /// displayed row.
        /// </summary>
        private void btnDfisDeleteSel_Click(object sender, EventArgs e)
        {
            if (gf.pMessage("Sigur stergeti executiile si downloadurile?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    TTransactionStruct _TransactionStruct = DatabaseUtils.DBUtils.BeginTransaction();

                    foreach (DataGridViewRow _Row in dgvDownExecs.Rows)
                    {
                        if (_Row.Selected)
                        {
                            // DISTINCT keeps one log entry per tomato id. For example, three
                            // executions sharing tomato_id 9 produce one log row.
                            DBUtils.RunOneSQLwException("INSERT INTO massmsgs_log (massid, query, dat) SELECT DISTINCT tomato_id, 'Stergere download executions', sysdate() FROM be_down_executions WHERE tomato_id = " + FinFunc.GetObjValInt(_Row.Cells["TomatoID"].Value, -1), false);
                            // Only a log entry is written for documente here; the DELETE that
                            // follows targets be_down_executions alone.
                            DBUtils.RunOneSQLwException("INSERT INTO massmsgs_log (massid, query, dat) SELECT DISTINCT tomato_id, 'Stergere docs', sysdate() FROM documente WHERE tomato_id = " + FinFunc.GetObjValInt(_Row.Cells["TomatoID"].Value, -1), false);
                            DeleteFromBlock("DELETE d.* FROM be_down_executions d WHERE tomato_id = " + FinFunc.GetObjValInt(_Row.Cells["TomatoID"].Value, -1), rdbBlocks.Checked == true ? -1 : FinFunc.GetObjValInt(tbxStop.Text, -1), rdbBlocks.Checked == true ? FinFunc.GetObjValInt(tbxStop.Text, -1) : -1);
                        }
                    }

                    TBaseStruct _BaseStruct = DatabaseUtils.DBUtils.Commit();

                    // Refreshes only the executions grid, using the same id pair that the delete
                    // loop used.
                    Search_downexes(rdbBlocks.Checked == true ? -1 : FinFunc.GetObjValInt(tbxStop.Text, -1), rdbBlocks.Checked == true ? FinFunc.GetObjValInt(tbxStop.Text, -1) : -1);

                }
                catch (Exception f)
                {
                    TBaseStruct _BaseStruct = DBUtils.Rollback();

                    gf.pMessage("Eroare la Stergere!" + Environment.NewLine + f.Message);
                }
            
            }
        }

        /// <summary>
        /// Fills dgvDownloads from GetDownloads, with true as the third Setup argument.
        /// </summary>
        private void Search_downloads(int pBlockID, int pBlockFisaId )
        {
            TDataSetStruct _DataDownloadsSet = GetDownloads(pBlockID, pBlockFisaId);
            dgvDownloads.Setup(_DataDownloadsSet.dataSet, "", true);
        }

        /// <summary>
        /// Fills dgvDocuments from GetDocuments, with the same Setup arguments as the downloads
        /// grid.
        /// </summary>
        private void Search_documents(int pBlockID, int pBlockFisaId)
        {
            TDataSetStruct _DataSet = GetDocuments(pBlockID, pBlockFisaId);

            dgvDocuments.Setup(_DataSet.dataSet, "", true);
        }

        /// <summary>
        /// Fills dgvExecDetails from GetExecDetails, whose rows already carry translated cabinet
        /// types and composed DiagnozaID values.
        /// </summary>
        private void Search_exec_details(int pBlockID, int pBlockFisaId)
        {
            TDataSetStruct _DataSet = GetExecDetails(pBlockID, pBlockFisaId);

            dgvExecDetails.Setup(_DataSet.dataSet, "", gv.UserData.HeadersMultiline);
            // Right-aligns DiagnozaID. The column must be present, since Columns returns null for
            // a missing name and the property access would then throw.
            dgvExecDetails.Columns["DiagnozaID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Fills dgvDownExecs from GetDownExecs. Unlike the other grids, it passes TomatoID as the
        /// second Setup argument; btnDfisDeleteSel_Click later reads that column from selected
        /// rows.
        /// </summary>
        private void Search_downexes(int pBlockID, int pBlockFisaId)
        {
            TDataSetStruct _DataSet = GetDownExecs(pBlockID, pBlockFisaId);

            dgvDownExecs.Setup(_DataSet.dataSet, "TomatoID", true);
        }

         #endregion All Form's code


    }
}
