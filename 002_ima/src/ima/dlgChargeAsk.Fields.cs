using System;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class dlgChargeAsk
    {
        /// <summary>
        /// Поставщик по умолчанию (cCallist): колонки ID и наименования списка контрагентов.
        /// </summary>
        private const string ssBARCODE = "prt_PartnerID", ssCRYPTO = "prt_Name";

        /// <summary>
        /// Контрагенты для поля Поставщик.
        /// </summary>
        private DataSet dsCalUsers
        {
            get { return Functions.GetPartnerListWithNumber(false, true, false).dataSet; }
        }

        /// <summary>
        /// Организации (юр. лица) для поля Организация.
        /// </summary>
        private DataSet dsCompaniesExt
        {
            get { return DBUtils.GetDataSet("SELECT ID AS COMPID, companyname AS UR_LICO FROM company WHERE archived = 0 ORDER BY companyname").dataSet; }
        }

        /// <summary>
        /// Очищает поля формы перед загрузкой документа.
        /// </summary>
        private void ClearFields()
        {
            tbComment.Text = "";
            tbNote.Text = "";
            tbBasis.Text = "";
            tbcall_TheirNumber.Text = "";
            tbExchangeRate.Text = "";
            sIncomeNum = "";
            isLoaded = false;
            dsDocLines = null;
            gv.DataSource = null;
            ClearTSum();
            ClearOtherDataFromForm();
        }

        /// <summary>
        /// Вход в поле номера: связывает строки документа с таблицей (dsDocLines). tag - число строк.
        /// </summary>
        private void tbDocBase_Enter(out int tag)
        {
            dsDocLines = DBUtils.GetDataSet("SELECT * FROM IncomeLines WHERE inCode = @inCode",
                new MySqlParameter[] { new MySqlParameter("@inCode", recID) }).dataSet;
            tag = dsDocLines == null ? 0 : dsDocLines.Tables[0].Rows.Count;
            if (dsDocLines != null)
                gv.DataSource = dsDocLines.Tables[0];
        }

        /// <summary>
        /// Документ в статусе Счет или Оприходован больше не редактируется.
        /// </summary>
        private bool CheckDocumentEditable()
        {
            string status = Convert.ToString(cStatus.SelectedValue);
            if (status == SysEnums.sePurchaseInvoice_Status.invoiced.ToString() || status == SysEnums.sePurchaseInvoice_Status.takenin.ToString())
            {
                gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Документ закрыт и не может быть изменен."), MessageBoxButtons.OK, MessageBoxIcon.Information, "");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Заполняет поля формы из строки IncomeHeader.
        /// </summary>
        private void FillFieldsFromDataRow(DataRow dr)
        {
            llDateC.Value = FinFunc.GetObjValInt(dr["DateIncomeC"], GV.gv.ServerDate.date_int);
            llDateUchet.Value = FinFunc.GetObjValInt(dr["DateUchet"], GV.gv.ServerDate.date_int);
            lldate.Value = FinFunc.GetObjValInt(dr["binvoiceDate"], GV.gv.ServerDate.date_int);
            tbcall_TheirNumber.Text = dr["call_TheirNumber"].ToString();
            Functions.SetComboValue(cpartner, dr["idpartner"]);
            Functions.SetComboValue(cCallist, dr["idpartner"]);
            cStatus.SelectedValue = Enum.GetName(typeof(SysEnums.sePurchaseInvoice_Status), FinFunc.GetObjValInt(dr["status"], 0)) ?? "";
            isSent = Utils.gf.GetBoolVal(dr["isSent"]);
            lSum.Text = Functions.MakeDouble(FinFunc.GetObjValDouble(dr["Sted_sum"], 0));
            lNDS.Text = Functions.MakeDouble(FinFunc.GetObjValDouble(dr["Vat_sum"], 0));
            lVsego.Text = Functions.MakeDouble(FinFunc.GetObjValDouble(dr["itogo"], 0));
            docBase.DisplayExistingNumber(dr["inCode"].ToString(), false);
        }

        /// <summary>
        /// Запоминает номер документа из полей формы; после этого документ считается загруженным.
        /// </summary>
        private void InitStringFromFields()
        {
            sIncomeNum = docBase.tb.Text;
            isLoaded = true;
        }
    }

    /// <summary>
    /// Поля справочника номенклатурных классов (nom_classes).
    /// </summary>
    public static class SQLite_Class
    {
        public const string _field_RaznCode = "RaznCode";
    }
}
