/*
 * Loads one item row from a DataRow into this dialog's combo boxes, text boxes and check boxes,
 * and keeps several of the loaded values in fields such as sOldItemCode, decOldItemPrice1 and
 * bHasSerNum. fillData reads many columns from the row, by DB constants or by literal names such
 * as "GroupName" and "VAT_code". On closing, the dialog may delete the record identified by recID,
 * and it then saves the layout of grd under the form's Name.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Utils;
using pComponents;
using Repository;
using DatabaseUtils;
using DaltavoCommonSettings;
using FastReport;
using daltavo.FastReports;
using DaltavoRemoteObjects;
using daltavo.Subassemblies;
using DaltavoCommonSettings.Common;
using DaltavoRemoteObjects.Enums;
using DaltavoRemoteObjects.ErrorLog;
using DaltavoRemoteObjects.Message;
using DaltavoRemoteObjects.RealTimeMessage.MessageService;
using DaltavoRemoteObjects.Tracking;


namespace daltavo
{
    public partial class dlgItemNew : Repository.dlgLeftMenuBase
    {
        private void fillData(DataRow dr)
        {
            // cboUnitMesure is set here before the VAT group check further down, because that
            // check reads its selected row.
            Functions.SetComboValue(cboLocationID, dr[DB.cItem_LocationID]);
            Functions.SetComboValue(cboType, dr[DB.cItem_TypeID]);
            Functions.SetComboValue(cboUnitMesure, dr[DB.cItem_UnitMeasureID]);
            Functions.SetComboValue(cboCategory, dr[DB.cItem_CategoryID]);
            Functions.SetComboValue(cboNumbersType, dr[DB.cItem_NumbersType]);
            // The code text is not taken from dr; it comes from DBUtils.NameOfLastRow for the item
            // table and recID.
            txtCode.Text = DBUtils.NameOfLastRow(DB.cItem, recID);
            txtName.Text = dr[DB.cItem_Name].ToString();
            chkActive.Checked = dr[DB.cItem_IsActive].ToString() == GV.gv.TrueText;
            // DBNull.ToString() returns an empty string, so a null TemplateID leaves templateID
            // with its previous value.
            if (dr[DB.cItem_TemplateID].ToString() != "")
                templateID = Convert.ToInt32(dr[DB.cItem_TemplateID].ToString());
            txtCode2.Text = dr[DB.cItem_Code2].ToString();
            // When bSetGroup is set and the row has no GroupID, the groupName and groupID fields
            // are used instead of the row's group.
            if (bSetGroup)
            {
                if (dr[DB.cItem_GroupID] == DBNull.Value)
                {
                    lblGroup.Text = groupName;
                    selectedGroupID = groupID;
                }
                else
                {
                    lblGroup.Text = dr["GroupName"].ToString();
                    selectedGroupID = Convert.ToInt32(dr[DB.cItem_GroupID]);
                }
                // A blank group name is replaced by a translated prompt, so the label is never
                // left empty.
                if (lblGroup.Text.Trim() == "")
                    lblGroup.Text = pLanguageClass.lngMain.TranslateOneValue("Избери група");
            }
            txtSequence.Text = Functions.MakeDouble(dr[DB.cItem_Seqence]);
            if (dr[DB.cItem_Comment] != DBNull.Value)
                txtComment.Text = dr[DB.cItem_Comment].ToString();
            Functions.SetComboValue(cboOptionMove, dr[DB.cItem_OptionMove]);
            // When the row has a serial number, txtCode2 is locked, and bHasSerNum records the
            // same condition.
            txtCode2.Enabled = dr[DB.cItem_SerNum] == DBNull.Value;
            bHasSerNum = (dr[DB.cItem_SerNum] != DBNull.Value);
            chkOption.Checked = dr[DB.cItem_IsOption].ToString() == GV.gv.TrueText;
            chkSNumbers.Checked = dr[DB.cItem_SNumbers].ToString() == GV.gv.TrueText;
            txtSerialNumberLength.Text = dr[DB.cItem_SerialNumberLength].ToString();
            chkUseProdPrice.Checked = dr[DB.cItem_IsProdPrice].ToString() == GV.gv.TrueText;
            chkShowComboDlg.Checked = dr[DB.cItem_SortingInComboDlg].ToString() == GV.gv.TrueText;
            if (dr["FixedAssetPctgForDepreciation"] != DBNull.Value)
            {
                // The value shown is the stored percentage multiplied by the item's unit-measure
                // coefficient; for example, 0.5 with coefficient 10 shows 5.
                txtEndDateOption.Text = Functions.MakeDouble(FinFunc.GetObjValDouble(dr["FixedAssetPctgForDepreciation"], 0) * FinFunc.GetObjValDouble(dr[DB.cItem_UnitMeasureCoef], 1));
            }
            // This runs even when the column is null, so sOldItemCode then holds whatever text
            // txtEndDateOption already had.
            sOldItemCode = txtEndDateOption.Text;
            if (dr["FixedAssetLifeTime"] != DBNull.Value)
            {
                txtEndDate.Text = Functions.MakeDouble(FinFunc.GetObjValDouble(dr["FixedAssetLifeTime"], 0) * FinFunc.GetObjValDouble(dr[DB.cItem_UnitMeasureCoef], 1));
            }
            sOldItemCode2 = txtEndDate.Text;
            // decOldItemPrice1 and decOldItemPrice2 are set only for non-null prices; otherwise
            // they keep their previous values.
            if (dr[DB.cItem_Price1] != DBNull.Value)
            {
                txtOptionGroup.Text = Functions.MakeDouble(dr[DB.cItem_Price1]);
                decOldItemPrice1 = FinFunc.GetObjValDecimal(dr[DB.cItem_Price1], -1, false);
            }
            if (dr[DB.cItem_Price2] != DBNull.Value)
            {
                txtOptionGroupColumns.Text = Functions.MakeDouble(dr[DB.cItem_Price2]);
                decOldItemPrice2 = FinFunc.GetObjValDecimal(dr[DB.cItem_Price2], -1, false);
            }
            if (dr["VAT_RatePctg"] != DBNull.Value)
            {
                txtHelpText.Text = Functions.MakeDouble(dr["VAT_RatePctg"], 4);
                decVatGroupVatCode = FinFunc.GetObjValDecimal(dr["VAT_RatePctg"], -1, false);
            }
            chkSortComboBox.Checked = gf.BoolFromDBValue(dr[DB.cItem_SortingInComboBox]);
            // bCancel is taken from the same SortingInComboBox column as chkSortComboBox.
            bCancel = gf.BoolFromDBValue(dr[DB.cItem_SortingInComboBox]);
            if (dr["VAT_code"] != DBNull.Value)
                txtVatCode.Text = Functions.MakeDouble(dr["VAT_code"]);
            if (dr[DB.cItem_VATGroup] != DBNull.Value)
                txtVATGroup.Text = Functions.MakeDouble(dr[DB.cItem_VATGroup], 6);
            // txtVATGroup is enabled only when the Fractional column of the selected unit measure,
            // looked up by its ID, equals GV.gv.TrueText.
            txtVATGroup.Enabled = Functions.GetOneColFromCombo(cboUnitMesure, DB.cUnitMeasure_Fractional, DB.cUnitMeasure_ID) == GV.gv.TrueText;
            Functions.SetComboValue(cboMCCVatCode, dr["BasisForCreditForVAT_code"]);
            txtPartnerCode.Text = dr["AccountAssetFixedPurchasePrice"].ToString();
            chkAutoSubsNumbers.Checked = gf.BoolFromDBValue(dr[DB.cItem_AutoSubsNumbers]);
            txtTrackIdSeriesName.Text = dr[DB.cItem_TrackIdSeriesName].ToString();
            txtAutoSubsLength.Text = dr[DB.cItem_AutoSubsNumbersLength].ToString();
            txtAutoSubsPrefix.Text = dr[DB.cItem_AutoSubsPrefix].ToString();
            Functions.SetComboValue(cboItemIdentAfterCreation, dr["ItemIdentAfterCreationOfDoc"]);
            txtAutoSubsPostfix.Text = dr[DB.cItem_AutoSubsPostfix].ToString();
            txtCopyOfItem.Text = dr[DB.cItem_CopyOfItem].ToString();
        }

        private void dlgItemNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When DelRecOnExit is set, the item row with recID is deleted as the dialog closes.
            if (DelRecOnExit)
            {
                int nID = DBUtils.DeleteRecord(DB.cItem, DB.cItem_ID, recID, false, false, true);
            }
            // Grid properties are saved under this.Name, so each dialog name keeps its own layout.
            GridFunctions.SaveGridProperties(grd, this.Name);
        }
    }
}
