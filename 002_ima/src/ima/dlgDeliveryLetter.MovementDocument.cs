/*
 * Validates a delivery row and turns the movement records linked to it into equipment movement
 * documents inside the current database transaction. CheckBeforeRun handles a row in the "Новый"
 * state first: it compares the row's two from-MOL ids and asks spGetCountDocWithNumber whether the
 * number is already used. It then passes the row to ProcessNewDelivery or ProcessExistingDelivery
 * and rolls back if that call fails. RunMovementDocument reads the movement lines for the row's
 * ID_TECHNIC. For each line it writes a tech movement, links it back, creates a document movement
 * with a second tech movement, and inserts a linking equipment row. Both methods read the dialog's
 * controls, such as dtpDocDate and the selected combo values, so results depend on the current
 * form input.
 */
#pragma warning disable 108, 114

namespace ima {
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Text;
    using global::System.ComponentModel;
    using global::System.Data;
    using global::System.Windows.Forms;
        using global::Utils;
    using global::Utils.Definitions;
    using global::Repository;
    using global::DatabaseUtils;

    public partial class dlgDeliveryLetter : dlgBase {
        /// <summary>
        /// Returns true after the loop ends, which includes the case where the query yields no
        /// lines. Returns false at the first failing step of any line.
        /// </summary>
        private Boolean RunMovementDocument(DataRow row, Int32 idParent, Int32 idTarget, Int32 moveType) {
            // The row's ID_TECHNIC, with -1 passed as the GetObjValInt fallback, filters
            // doc_movement by id_doc and is concatenated into the SQL text as an integer string.
            TDataSetStruct dsMovement = DatabaseUtils.DBUtils.GetDataSet("SELECT equ.id_technic, dmov.id_ownership, dmov.DATEOFMOTIONLAST, mt1.name_object AS FROM_NAME, mt2.name_object AS TO_NAME FROM doc_movement AS dmov INNER JOIN  doc_movement_equipment AS equ ON dmov.id_doc = equ.id_doc INNER JOIN  mol AS mt1 ON mt1.id_mol = dmov.id_mol_from INNER JOIN mol AS mt2 ON mt2.id_mol = dmov.id_mol_to WHERE dmov.id_doc=" + FinFunc.GetObjValInt(row["ID_TECHNIC"], -1).ToString());
            // A nonzero Result marks a failed query: the log message is written and nothing is
            // inserted.
            if (dsMovement.BasePackage.Result != 0) {
                FileUtils.WriteInLogIMA("GetDataSetMovements: " + dsMovement.BasePackage.LogMessage);
                return false;
            }
            foreach (DataRow detail in dsMovement.dataSet.Tables[0].Rows) {
                // The first tech movement for a line takes the line's own technic id and the
                // caller's moveType, and passes the row's ID_TECHNIC as the linked id. A return of
                // -1 is treated as failure.
                Int32 idTmove = pEquipmentFunctions.InsertTechMovement(Convert.ToInt32(detail["ID_TECHNIC"]), idParent, idTarget, moveType, 1, Convert.ToInt32(row["ID_TECHNIC"]), 1, detail["ID_INV_RN"], detail["ID_INV_ELEMENT_RN"], detail["ID_INV_HARD_RN"], detail["ID_INV_SOFT_RN"], -1, -1, FinFunc.GetObjValInt(detail["ID_MOL_FROM"], -1), FinFunc.GetObjValInt(detail["ID_MOL_TO"], -1), Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7), cb7dddce15bbe9a8fde7ad901a104872d.Text, FinFunc.GetObjValInt(detail["ID_OWNER"], -1), dtpDocDate.Value, Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115), false);
                // On success, the new id is written into the existing doc_movement_equipment line,
                // matched by its ID_DOC_MOVEMENT_EQUIPMENT.
                if (idTmove == -1)
                    return false; TBaseStruct updateResult = DatabaseUtils.DBUtils.RunOneSQL("UPDATE doc_movement_equipment SET id_tmove=" + idTmove + " WHERE ID_DOC_MOVEMENT_EQUIPMENT=" + Convert.ToInt32(detail["ID_DOC_MOVEMENT_EQUIPMENT"]), false, false);
                // For "Новый" rows this repeats the check in CheckBeforeRun for each line.
                // Differing FROM_MOL_ID and ID_MOL_FROM values, where missing values compare as 0,
                // end the run with MsgManualMovement. This check runs after the first insert and
                // update for the line.
                if (row["STATE"].ToString() == "Новый") {
                    Int32 molFromDoc = FinFunc.GetObjValInt(row["FROM_MOL_ID"], 0);
                    Int32 molFromRow = FinFunc.GetObjValInt(row["ID_MOL_FROM"], 0);
        if (molFromDoc != molFromRow) {            DialogResult manualResult = gf.pMessage("MsgManualMovement", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                        return false;
                    }
                }
                Int32 idInvHead = -1;
                Boolean isResponsible = false;
                // For transfer letters, the inventory head and responsibility flag come from each
                // movement line. For other letter types they come from the row, so every line
                // shares them. isResponsible is true only when the text equals GV.gv.TrueText.
                if (InOutType == SysEnums.seDeliveryLetterType.dlt_transfer) {
                    idInvHead = FinFunc.GetObjValInt(detail["ID_INV_RN_HEAD"], -1);
                    isResponsible = detail["IS_RESPONSIBLE"].ToString() == GV.gv.TrueText;
                } else {
                    idInvHead = FinFunc.GetObjValInt(row["ID_INV_RN_HEAD"], -1);
                    isResponsible = row["IS_RESPONSIBLE"].ToString() == GV.gv.TrueText;
                }
                // The id returned here is the key for the second tech movement and for the new
                // equipment row.
                Int32 idDocMovement = pEquipmentFunctions.InsertDocMovement(idParent, Convert.ToInt32(row["ID_TECHNIC"]), row["REG_NUMBER"], isResponsible, detail["ID_MOL_FROM"], detail["ID_MOL_TO"], detail["ID_INV_NUMBER"], idInvHead, dtpDocDate.Value, false);
                // Failure rolls back the transaction, calls gf.pMessage with
                // CommunicationErrorTryAgain and returns false.
                if (idDocMovement == -1) {
                    DatabaseUtils.DBUtils.Rollback();
                    DialogResult docErrorResult = gf.pMessage("CommunicationErrorTryAgain", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                    return false;
                }
                // Keyed by the new document movement id with type 1 and 0. Where the first call
                // passed the second combo value, this call passes idInvHead.
                idTmove = pEquipmentFunctions.InsertTechMovement(idDocMovement, idParent, idTarget, 1, 0, Convert.ToInt32(row["ID_TECHNIC"]), 1, detail["ID_INV_RN"], detail["ID_INV_ELEMENT_RN"], detail["ID_INV_HARD_RN"], detail["ID_INV_SOFT_RN"], -1, -1, FinFunc.GetObjValInt(detail["ID_MOL_FROM"], -1), FinFunc.GetObjValInt(detail["ID_MOL_TO"], -1), Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7), cb7dddce15bbe9a8fde7ad901a104872d.Text, FinFunc.GetObjValInt(detail["ID_OWNER"], -1), dtpDocDate.Value, idInvHead, false);
                if (idTmove == -1) {
                    DatabaseUtils.DBUtils.Rollback();
                    DialogResult moveErrorResult = gf.pMessage("CommunicationErrorTryAgain", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                    return false;
                }
                // The parameterised insert links ID_DOCUMENT (the new document movement), ID_DOC
                // (the row's technic id), ID_TMOVE (the second tech movement) and ID_TECHNIC (the
                // line's technic).
                System.Data.Common.DbCommand insertCommand = DatabaseUtils.DBUtils.CommandInsert();
                insertCommand.CommandText = "INSERT INTO doc_movement_equipment (ID_DOCUMENT,ID_DOC,ID_TMOVE,ID_TECHNIC) " + "VALUES (?ID_DOCUMENT,?ID_DOC,?ID_TMOVE,?ID_TECHNIC) ";
                Int32 equipmentParamIndex = insertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("ID_DOCUMENT", idDocMovement));
                insertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("ID_DOC", Convert.ToInt32(row["ID_TECHNIC"])));
                Int32 tmoveParamIndex = insertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("ID_TMOVE", idTmove));
                insertCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("ID_TECHNIC", Convert.ToInt32(detail["ID_TECHNIC"])));
                // Assigning DBUtils.dbTransaction puts this insert in the same transaction that
                // the Rollback calls above act on.
                insertCommand.Transaction = (System.Data.Common.DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                Int32 insertedRows = insertCommand.ExecuteNonQuery();
            }
            return true;
        }
        /// <summary>
        /// Returns true only when the checks pass and the chosen processing method succeeds. Every
        /// false path calls gf.pMessage, and only a processing failure also calls Rollback.
        /// </summary>
        private Boolean CheckBeforeRun(DataRow row) {
            TimeLog.WriteTime("DeliveryEquipmentNew - checkBeforeRun");
            if (row["STATE"].ToString() == "Новый") {
                Int32 molFromDoc = FinFunc.GetObjValInt(row["FROM_MOL_ID"], 0);
                Int32 molFromRow = FinFunc.GetObjValInt(row["ID_MOL_FROM"], 0);
                if (molFromDoc != molFromRow) {
                    DialogResult manualResult = gf.pMessage("MsgManualMovement", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                    return false;
                }
            }
            TimeLog.WriteTime("check dublicate numbers");
            // The duplicate check runs only for "Новый" rows. It passes the row's ID_TECHNIC
            // (fallback -1) and an empty second argument to spGetCountDocWithNumber.
            if (row["STATE"].ToString() == "Новый") {
                TDataSetStruct dsCount = DatabaseUtils.DBUtils.GetDataSet("exec spGetCountDocWithNumber " + FinFunc.GetObjValInt(row["ID_TECHNIC"], -1).ToString() + ",\'\'");
                // A server-side failure is both reported with SrvrErrCheckingDublicatNumbers and
                // logged with the procedure's log message.
                if (dsCount.BasePackage.Result != 0) {
                    DialogResult serverErrorResult = gf.pMessage("SrvrErrCheckingDublicatNumbers", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                    FileUtils.WriteInLogIMA("was error in spGetCountDocWithNumber: " + dsCount.BasePackage.LogMessage);
                    return false;
                }
                // Any returned row counts as a duplicate, whatever it contains. For example, one
                // row back produces the translated ThisRegNumberAlreadyExistsID text followed by
                // the row's ID_MOVEMENT, and the method returns false.
                if (dsCount.dataSet.Tables[0].Rows.Count > 0) {
                    DialogResult duplicateResult = gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("ThisRegNumberAlreadyExistsID") + " " + row["ID_MOVEMENT"],
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                    return false;
                }
            }
            TimeLog.WriteTime("DeliveryEquipmentNew - checkBeforeRun - PrintDoc");
            Boolean x = false;
            // "Новый" rows go to ProcessNewDelivery and all other rows to ProcessExistingDelivery.
            // Both calls receive -1, the value selected in c5056395f5b7ade3b608fdea5a31215ed, and
            // 7.
            if (row["STATE"].ToString() == "Новый")
                x = ProcessNewDelivery(row, -1, Functions.ComboSelValue(c5056395f5b7ade3b608fdea5a31215ed), 7);
            else
                x = ProcessExistingDelivery(row, -1, Functions.ComboSelValue(c5056395f5b7ade3b608fdea5a31215ed), 7);
            // A false result from either processing method undoes that method's database work
            // through Rollback before the error message is shown.
            if (x == false) {
                DatabaseUtils.DBUtils.Rollback();
                gf.pMessage("CommunicationErrorTryAgain", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                return false;
            }
            TimeLog.WriteTime("end - DeliveryEquipmentNew - checkBeforeRun - PrintDoc");
            return true;
        }
    }
}

#pragma warning restore 108, 114
