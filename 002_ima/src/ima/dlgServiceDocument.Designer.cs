#pragma warning disable CA1416 // Validate platform compatibility

namespace ima
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using DatabaseUtils;
    using Utils;
    using Utils.Definitions;

    partial class dlgServiceDocument
    {

        #region !!! Event Handlers !!!
        private bool bSaveRecord()
        {

            MySql.Data.MySqlClient.MySqlCommand cmdExec = DBUtils.CommandUpdate();
            string dtEnd = "";

            if (ucNoSeries1.tb.Enabled)
            {
                dtEnd = ", DateEnd = NOW()";
            }
            cmdExec.CommandText = string.Format(@"Update tbServiceDoc set Notes = @Notes, DriverCounteragent = @DriverCounteragent, WorkCenter = @WorkCenter, Machine = @Machine,
                KilometerStart = @KilometerStart, KilometerEnd = @KilometerEnd, Claim = @Claim, OilLevelAdd = @OilLevelAdd, OilLevelPast = @OilLevelPast,
                OilLevelPresent = @OilLevelPresent, OilLevelLast = @OilLevelLast, AddBrakeFluid = @AddBrakeFluid, PerformedWorks = @PerformedWorks,
                BrakeFluidStatus = @BrakeFluidStatus, TirePressure = @TirePressure, SpareWheelPresence = @SpareWheelPresence, CoolantLevel = @CoolantLevel,
                EngineOilLevel = @EngineOilLevel, BrakeFluidLevel = @BrakeFluidLevel, EngineOilCondition = @EngineOilCondition, SteeringOil = @SteeringOil,
                GearBoxOil = @GearBoxOil, DifferentialOil = @DifferentialOil, LoweringBrakeValveLever = @LoweringBrakeValveLever, FifthWheelOil = @FifthWheelOil,
                IntConstantSlipGearOil = @IntConstantSlipGearOil, ExtConstantSlipGearOil = @ExtConstantSlipGearOil, CabinHydraulicOil = @CabinHydraulicOil,
                CabinShakeAbsorberOil = @CabinShakeAbsorberOil, PumpConProOil = @PumpConProOil, SlideGearOil = @SlideGearOil, FinalDriveOil = @FinalDriveOil,
                FuelOil = @FuelOil, ServiceInstructionsText = @ServiceInstructionsText, ProviderProject = @ProviderProject, ProviderNumber = @ProviderNumber,
                SPZName = @SPZName, Driver = @Driver, ProvidedPlan = @ProvidedPlan, toPerson = @toPerson, DocDate = @DocDate, Executor = @Executor,
                Warehouse = @Warehouse, OilLevelPlus = @OilLevelPlus, Comment = @Comment, PreveningNumber = @PreveningNumber, QualityN = @QualityN,
                QualityNote = @QualityNote, IDSTKQual = @IDSTKQual, SPZNameQual = @SPZNameQual, OrderNumber = @OrderNumber, Supervisor = @Supervisor {1}
                where ServiceDocID = {0}  ", recID, dtEnd);

            

            cmdExec.Parameters.Add(DBUtils.GetDBParamString("@Notes", tbNotes.Text));
            cmdExec.Parameters.Add(DBUtils.GetDBParamString("@DriverCounteragent", tbDriverCounteragent.Text));
            cmdExec.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@WorkCenter", Functions.ComboSelValue(cbCmbWorkCenter)));
            cmdExec.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Machine", Functions.ComboSelValue(cbCmbMachine)));
            cmdExec.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@KilometerStart", tbKilometerStart.Value));
            cmdExec.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@KilometerEnd", tbKilometerEnd.Value));
            cmdExec.Parameters.Add(DBUtils.GetDBParamBool("@Claim", chbClaim.Checked));
            cmdExec.Parameters.Add(DBUtils.GetDBParamDecimal("@OilLevelAdd", tbOilLevelAdd.Text));
            cmdExec.Parameters.Add(DBUtils.GetDBParamDecimal("@OilLevelPast", tbOilLevelPast.Text));
            cmdExec.Parameters.Add(DBUtils.GetDBParamDecimal("@OilLevelPresent", tbOilLevelPresent.Text));
            cmdExec.Parameters.Add(DBUtils.GetDBParamDecimal("@OilLevelLast", tbOilLevelLast.Text));
            cmdExec.Parameters.Add(DBUtils.GetDBParamDecimal("@AddBrakeFluid", tbAddBrakeFluid.Text));
            cmdExec.Parameters.Add(DBUtils.GetDBParamString("@PerformedWorks", tbPerformedWorks.Text));
            cmdExec.Parameters.Add(DBUtils.GetDBParamBool("@BrakeFluidStatus", chbBrakeFluidStatus.Checked));
            cmdExec.Parameters.Add(DBUtils.GetDBParamBool("@TirePressure", chbTirePressure.Checked));
            cmdExec.Parameters.Add(DBUtils.GetDBParamBool("@SpareWheelPresence", chbSpareWheelPresence.Checked));
            cmdExec.Parameters.Add(DBUtils.GetDBParamBool("@CoolantLevel", chbCoolantLevel.Checked));
            cmdExec.Parameters.Add(DBUtils.GetDBParamBool("@EngineOilLevel", chbEngineOilLevel.Checked));
            cmdExec.Parameters.Add(DBUtils.GetDBParamBool("@BrakeFluidLevel", chbBrakeFluidLevel.Checked));
            cmdExec.Parameters.Add(DBUtils.GetDBParamBool("@EngineOilCondition", chbEngineOilCondition.Checked));

            cmdExec.Parameters.Add(DBUtils.GetDBParamBool("@SteeringOil", chbServiceType1.Checked));
            cmdExec.Parameters.Add(DBUtils.GetDBParamBool("@GearBoxOil", chbServiceType2.Checked));
            cmdExec.Parameters.Add(DBUtils.GetDBParamBool("@DifferentialOil", chbServiceType3.Checked));
            cmdExec.Parameters.Add(DBUtils.GetDBParamBool("@LoweringBrakeValveLever", chbServiceType4.Checked));
            cmdExec.Parameters.Add(DBUtils.GetDBParamBool("@FifthWheelOil", chbServiceType5.Checked));
            cmdExec.Parameters.Add(DBUtils.GetDBParamBool("@IntConstantSlipGearOil", chbServiceType6.Checked));
            cmdExec.Parameters.Add(DBUtils.GetDBParamBool("@ExtConstantSlipGearOil", chbServiceType7.Checked));
            cmdExec.Parameters.Add(DBUtils.GetDBParamBool("@CabinHydraulicOil", chbServiceType8.Checked));
            cmdExec.Parameters.Add(DBUtils.GetDBParamBool("@CabinShakeAbsorberOil", chbServiceType9.Checked));
            cmdExec.Parameters.Add(DBUtils.GetDBParamBool("@PumpConProOil", chbServiceType10.Checked));
            cmdExec.Parameters.Add(DBUtils.GetDBParamBool("@SlideGearOil", chbServiceType11.Checked));
            cmdExec.Parameters.Add(DBUtils.GetDBParamBool("@FinalDriveOil", chbServiceType12.Checked));
            cmdExec.Parameters.Add(DBUtils.GetDBParamBool("@FuelOil", chbServiceType13.Checked));
            cmdExec.Parameters.Add(DBUtils.GetDBParamString("@ServiceInstructionsText", tbServiceInstructionsText.Text));
            cmdExec.Parameters.Add(DBUtils.GetDBParamString("@ProviderProject", tbProviderProject.Text));
            cmdExec.Parameters.Add(DBUtils.GetDBParamString("@ProviderNumber", tbProviderNumber.Text));
            cmdExec.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@SPZName", Functions.ComboSelValue(cbCmbContracts)));
            cmdExec.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Driver", Functions.ComboSelValue(cbCmbDriver)));
            cmdExec.Parameters.Add(DBUtils.GetDBParamBool("@ProvidedPlan", chbProvidedPlan.Checked));
            cmdExec.Parameters.Add(DBUtils.GetDBParamString("@toPerson", ucNoSeries1.tb.Text));
            cmdExec.Parameters.Add(DBUtils.GetDBParamDate("@DocDate", tbDocDate.Value));
            cmdExec.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Executor", Functions.ComboSelValue(cbCmbPartner)));
            
            cmdExec.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Warehouse", Functions.ComboSelValue(cbWarehouse)));

            cmdExec.Parameters.Add(DBUtils.GetDBParamString("@OilLevelPlus", tbOilLevelPlus.Text));

            cmdExec.Parameters.Add(DBUtils.GetDBParamString("@Comment", tbComment.Text));
            cmdExec.Parameters.Add(DBUtils.GetDBParamString("@PreveningNumber", tbPreveningNumber.Text));
            cmdExec.Parameters.Add(DBUtils.GetDBParamString("@QualityN", tbQualityNumber.Text));
            cmdExec.Parameters.Add(DBUtils.GetDBParamString("@QualityNote", tbQualityNote.Text));
            cmdExec.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@IDSTKQual", Functions.ComboSelValue(cbCmbMechanicISC)));
            cmdExec.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@SPZNameQual", Functions.ComboSelValue(cbCmbMechanic)));
            cmdExec.Parameters.Add(DBUtils.GetDBParamString("@OrderNumber", tbOrderNumber.Text));
            cmdExec.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Supervisor", Functions.ComboSelValue(cbCmbSupervisor)));



            try
            {
                TTransactionStruct tsDML = DBUtils.BeginTransaction();
                cmdExec.Transaction = DBUtils.dbTransaction as MySql.Data.MySqlClient.MySqlTransaction;
                int nResult = cmdExec.ExecuteNonQuery();

                if (recID == -1) recID = DatabaseUtils.DBUtils.ReturnPK("tbServiceDoc", "ServiceDocID");

                ServiceDocs.UpdateStartTime(recID);
                
                SendWarehouseItems();

                dsHistroyChanged = History.GetOneDataRec("tbServiceDoc", "ServiceDocID", recID).dataSet.Copy();
                if (History.IsHistRecNecessary(dsHistoryOrig, dsHistroyChanged))
                {
                    bool bResult = History.InsertHistoryRecords("tbServiceDoc",dsHistoryOrig, dsHistroyChanged, recID);
                }

                DatabaseUtils.DBUtils.Commit();

                return true;

            }
            catch (Exception ex)
            {
                TBaseStruct tsDML = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgServiceDocument.SaveRecord: " + ex.Message);
                return false;
            }


           
        }





        private void SendWarehouseItems()
        {
            MySql.Data.MySqlClient.MySqlCommand cmdExec = DBUtils.CommandUpdate();

            cmdExec.CommandText = string.Format(@"
            UPDATE tbServiceItems 
            SET WarehouseDocument = @Warehouse,Quantity = @Quantity
            where ServiceDocID = {0}"
            , recID );

            cmdExec.Parameters.Add(DBUtils.GetDBParamString("@Warehouse", tbWarehouse.Text));
            cmdExec.Parameters.Add(DBUtils.GetDBParamString("@Material", tbMaterialNoQuantity.Text));
            cmdExec.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Quantity", tbQuantity.Text));

            cmdExec.Transaction = DBUtils.dbTransaction as MySql.Data.MySqlClient.MySqlTransaction;
            cmdExec.ExecuteNonQuery();



        }


        private void btnPartnerAdd_Click(object sender, EventArgs e)
        {
            dlgPartner dlg = new dlgPartner();
            try
            {

                SyncGrid = false;

                int n = dlg.Setup(-1);
                if (n == 0)
                {
                    dlg.cbxPartner_Type.SelectedValue = SysEnums.sePartnerType.vendor.ToString();
                    dlg.ShowDialog();
                    Functions.FillMultiColumnCombo(cbCmbPartner, "prt_PartnerID", "prt_Name", Functions.GetPartnerListWithNumber(true, true, false).dataSet, false, true);
                    cbCmbPartner.SelectedValue = dlg.recID;
                }
                else if (n == -1)
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception x)
            {
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("dlgServiceDocument.btnPartnerAdd_Click: " + x.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void btnPartnerOpen_Click(object sender, EventArgs e)
        {
            int nPartId = Functions.ComboSelValue(cbCmbPartner);
            if (nPartId <= 0)
            {
                return;
            }

            dlgPartner dlg = new dlgPartner();
            try
            {
                if (Locking.IsRecordLocked(@"tbPartner", nPartId)) return;
                bool bResult = Locking.LockRecord(@"tbPartner", nPartId);

                int n = dlg.Setup(nPartId);
                if (n == 0)
                {
                    dlg.ShowDialog();
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception x)
            {
                DialogResult dr = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("dlgServiceDocument.btnPartnerOpen_Click: " + x.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord(@"tbPartner", nPartId);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void dlgServiceDocument_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DelRecOnExit)
            {
                int nResult = DBUtils.DeleteRecord("tbServiceDoc", "ServiceDocID", recID, false, false, true); 
            }
        }

        private void dtpDoc_AccDate_ValueChanged(object sender, EventArgs e)
        {
            last_dtpDoc_AccDate = tbDocDate.Value.ToString();
        }

        private void dlgDocRecord_header_dtpDate_AccDate_Leave(object sender, EventArgs e)
        {

            if (
                (last_dtpDoc_AccDate != tbDocDate.Value.ToString())
                &&
                (!ucNoSeries1.tb.Enabled)
                &&
                (!bKeepDocNumber)
                )
            {
                ucNoSeries1.NewNumber(gf.IntToDate(tbDocDate.Value).Year, -2);
            }
        }
        private void pLabel_btn_Req_Lines_Click(object sender, MouseEventArgs e)
        {
            if (((sender as pComponents.pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed))
            {
                bSaveRecord();
                
                SetAllbtnLabelsUp();
                (sender as pComponents.pLabel).Font = new Font((sender as pComponents.pLabel).Font, FontStyle.Bold);
                (sender as pComponents.pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;

                tabMain.SelectedIndex = Convert.ToInt32((sender as pComponents.pLabel).Tag);

            }
        }

        private void pLabel_btn_MouseOver(object sender, EventArgs e)
        {
            if ((sender as pComponents.pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pComponents.pLabel).Font = new Font((sender as pComponents.pLabel).Font, FontStyle.Bold);
                (sender as pComponents.pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }

        private void pLabel_btn_MouseLeave(object sender, EventArgs e)
        {
            if ((sender as pComponents.pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pComponents.pLabel).Font = new Font((sender as pComponents.pLabel).Font, FontStyle.Regular);
            }
        }


        private void btnPlusWC_Click(object sender, EventArgs e)
        {
            dlgSelectWarehouseFromAllDb dlg = new dlgSelectWarehouseFromAllDb();

            Dictionary<string, string> dict = new Dictionary<string, string>();

           

            foreach (DataGridViewRow dr in dgSelectWarehouse.Rows)
            {

                string key = dr.Cells["WarehouseID"].Value.ToString();
                if (dict.ContainsKey(key))
                {
                    dict[key] = dict[key] + ", " + dr.Cells["WarehouseDocument"].Value.ToString();
                }
                else
                {
                    dict[key] = dr.Cells["WarehouseDocument"].Value.ToString();
                }
            }

            int n = dlg.Setup(recID, dict);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                ReloadGridSelectWarehouse(dlg.recID);
            }
        }

        private void ReloadGridSelectWarehouse(int nIDItem)
        {
            string sSQL = String.Format(@"
                
                SELECT row_number() over(order by s.IDitem) as 'tmpIDitem', s.ServiceDocID, s.IDitem, s.IDitemDatabase, s.WarehouseID, s.WarehouseDocument
                 FROM tbServiceItems s
                where s.ServiceDocID = {1}"
                                , GV.gv.UserData.LanguageID
                                , recID);
            TDataSetStruct tdsSelectWarehouse = DBUtils.GetDataSet(sSQL);

            if (tdsSelectWarehouse.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(dgSelectWarehouse, this.Name);
                dgSelectWarehouse.Setup(tdsSelectWarehouse.dataSet, "IDitem", GV.gv.UserData.HeadersMultiline);
                if (nIDItem != -1) dgSelectWarehouse.Locate("IDitem", nIDItem);
            }
            else
            {
                FileUtils.WriteInLogIMA("dlgServiceDocument.ReloadGridSelectWarehouse: "+ tdsSelectWarehouse.BasePackage.LogMessage);
            }
        }

        private void btnMinusWC_Click(object sender, EventArgs e)
        {
            if (dgSelectWarehouse.CurrentID < 1) return;
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int nResult1 = DatabaseUtils.DBUtils.DeleteRecord("tbServiceItems", "IDitem", dgSelectWarehouse.CurrentID, false, true, true);
                                                                                                
                btnRefreshWC_Click(null, null);
            }
        }
        #endregion EVENTS
    }
}
