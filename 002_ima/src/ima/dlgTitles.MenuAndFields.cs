using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using pComponents;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class dlgTitles
    {
        /// <summary>
        /// A left menu label opens the page its Tag names; the clicked label is shown pressed.
        /// </summary>
        private void lblMenu_Click(object sender, EventArgs e)
        {
            pLabel label = (pLabel)sender;
            SetAllbtnLabelsUp();
            label.Font = new Font(label.Font, FontStyle.Bold);
            label.ForeColor = GV.gv.DlgLeftNavigationPressed;
            tcMain.SelectedIndex = Convert.ToInt32(label.Tag);
        }

        /// <summary>
        /// Fills the controls from the title's row (f_Title with its master title).
        /// </summary>
        private void setEditControls(DataRow row)
        {
            tbTitle.Text = row["f_Title_Title"].ToString();
            ucNoSeries1.DisplayExistingNumber(row["f_Title_Isbn"].ToString(), false);
            SysEnums.SetSEComboValue(cbTitleType, row["f_Title_TitleType"]);
            SysEnums.SetSEComboValue(cbPostingType, row["f_Title_PostingType"]);
            Functions.SetComboValue(mcMasterTitle, row["f_Title_MasterTitleId"]);
            Functions.SetComboValue(mcVat, row["f_Title_VatCode"]);
            Functions.SetComboValue(mcVatDigital, row["f_Title_VatCodeDigital"]);
            tbSalesNetValue.Text = row["f_Title_SalesNetValue"].ToString();
        }

        /// <summary>
        /// Loads the labels of this title into grdLabels; indx as in showSalesPageTime (-1: no row
        /// is reselected).
        /// </summary>
        private void showLabels(int indx)
        {
            TDataSetStruct data = DBUtils.GetDataSet("SELECT * FROM f_TitleLabel WHERE f_TitleLabel_TitleId = @TitleId",
                new MySqlParameter[] { new MySqlParameter("@TitleId", recID) });
            if (data.BasePackage.Result == 0)
            {
                grdLabels.Setup(data.dataSet, "f_TitleLabel_Id", GV.gv.UserData.HeadersMultiline);
                if (indx != -1)
                    grdLabels.Locate("f_TitleLabel_Id", indx);
            }
            else
            {
                FileUtils.WriteInLogIMA("dlgTitles.showLabels()" + data.BasePackage.LogMessage);
            }
            btnEditLabel.Enabled = grdLabels.Rows.Count > 0;
            btnDeleteLabel.Enabled = grdLabels.Rows.Count > 0;
        }

        /// <summary>
        /// Saves the title; a title without a name is refused.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (tbTitle.Text.Trim() == "")
            {
                gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("The title must be given!"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                tbTitle.Focus();
                return;
            }
            string sql = "UPDATE f_Title SET f_Title_Title = @Title, f_Title_Isbn = @Isbn, f_Title_TitleType = @TitleType, f_Title_PostingType = @PostingType, " +
                "f_Title_MasterTitleId = @MasterTitleId, f_Title_VatCode = @VatCode, f_Title_VatCodeDigital = @VatCodeDigital, f_Title_SalesNetValue = @SalesNetValue " +
                "WHERE f_Title_Id = @Id";
            System.Data.Common.DbCommand cmd = DBUtils.CommandUpdate();
            cmd.CommandText = sql;
            cmd.Parameters.Add(DBUtils.GetDBParamString("@Title", tbTitle.Text.Trim()));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@Isbn", ucNoSeries1.tb.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@TitleType", Functions.ComboSelValueStr(cbTitleType)));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@PostingType", Functions.ComboSelValueStr(cbPostingType)));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@MasterTitleId", Functions.ComboSelValueStr(mcMasterTitle)));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@VatCode", Functions.ComboSelValueStr(mcVat)));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@VatCodeDigital", Functions.ComboSelValueStr(mcVatDigital)));
            cmd.Parameters.Add(DBUtils.GetDBParamDouble("@SalesNetValue", FinFunc.GetObjValDouble(tbSalesNetValue.Text, 0)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@Id", recID));
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgTitles.btnOK_Click() " + ex.Message);
                Functions.ShowInsertError();
                return;
            }
            DelRecOnExit = false;
            DialogResult = DialogResult.OK;
        }
    }
}
